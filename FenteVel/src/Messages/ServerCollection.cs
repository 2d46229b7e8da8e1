using System.Collections.Generic;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// A ServerCollection class, capable of serializing itself through the ObjectSerializer.
    /// </summary>
    public class ServerCollection : SerializableCollection<Server>
    {
        /// <summary>
        /// THe internal ServerCollection.
        /// </summary>
        protected List<Server> ServerList = new List<Server>();

        /// <summary>
        /// Creates an instance of a ServerCollection.
        /// </summary>
        public ServerCollection()
            : base(false)
        {
        }

        /// <summary>
        /// Creates an instance of a ServerCollection with a serialized bytes of the ServerCollection.
        /// </summary>
        /// <param name="serializedBytes">Serialized bytes.</param>
        public ServerCollection(byte[] serializedBytes)
            : this()
        {
            // Deserialize fills ServerList, so it must run after this() has created the list and
            // the base has been set up.
            Deserialize(serializedBytes);
        }

        /// <summary>
        /// Adds a Server.
        /// </summary>
        /// <param name="Server">The Server.</param>
        public override void Add(Server Server)
        {
            // The list is not checked for null entries or duplicates.
            ServerList.Add(Server);
        }

        /// <summary>
        /// Gets or sets a Server on a specific index.
        /// </summary>
        /// <returns>Returns a Server.</returns>
        public override Server this[int index]
        {
            get
            {
                // Throws ArgumentOutOfRangeException when the index is below 0 or not less than
                // Count.
                return ServerList[index];
            }
            set
            {
                ServerList[index] = value;
            }
        }

        /// <summary>
        /// Returns the total count.
        /// </summary>
        public override int Count
        {
            get
            {
                return ServerList.Count;
            }
        }
    }
}
