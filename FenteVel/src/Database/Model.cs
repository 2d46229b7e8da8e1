/*
 * Wraps one SQL Server connection with counted opening and nested transactions. Only the outermost
 * BeginTransaction opens the connection and starts a real transaction; inner calls just raise the
 * level. CommitTransaction lowers the level and commits and closes only at zero, while
 * AbortTransaction resets both counters, rolls back and closes at once.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace FenteVel.Database
{
	public partial class Model
	{
		private SqlConnection con;
		private SqlTransaction trans;
		int connectionLevel;
		int transactionLevel;
		public int TransactionLevel { get { return transactionLevel; } }

		public Model(string connectionString)
		{
			this.con = new SqlConnection(connectionString);
		}

		/// <summary>
		/// Operator values without a case here throw NotSupportedException.
		/// </summary>
		private string GetOperator(Operator @operator)
		{
			switch (@operator)
			{
				case Operator.Equal: return "=";
				case Operator.NotEqual: return "<>";
				case Operator.GreaterThan: return ">";
				case Operator.LesserThan: return "<";
				case Operator.GreaterThanOrEqual: return ">=";
				case Operator.LesserThanOrEqual: return "<=";
				case Operator.Between: return "Between";
				default: throw new NotSupportedException(string.Format("Operator {0} is not supported", @operator));
			}
		}

		public void BeginTransaction()
		{
			if (transactionLevel == 0) // root transaction
			{
				OpenConnection();
				trans = con.BeginTransaction();
			}
			transactionLevel++;
		}

		public void AbortTransaction()
		{
			// Both counters are zeroed first, so CloseConnection takes the level from 0 to -1 and
			// its negative branch closes the connection.
			transactionLevel = 0;
			connectionLevel = 0;
			if (trans != null) trans.Rollback();
			trans = null;
			CloseConnection();
		}

		public void CommitTransaction()
		{
			transactionLevel--;
			if (transactionLevel == 0) // root transaction
			{
				trans.Commit();
				trans = null;
				CloseConnection();
			}

		}

		private void OpenConnection()
		{
			if (connectionLevel == 0)
				con.Open();
			connectionLevel++;
		}

		private void CloseConnection()
		{
			connectionLevel--;
			if (connectionLevel == 0)
				con.Close();
			// A negative level comes from closing more often than opening, as after
			// AbortTransaction.
			if (connectionLevel < 0)
			{
				connectionLevel = 0;
				if (con.State == ConnectionState.Open)
					con.Close();
			}
		}
	}
}
