/*
 * Holds the state of one remote console exchange: the command sent, the text that came back, the
 * request id and a caller-supplied tag. Clear resets everything except Tag, Copy duplicates the
 * values, and GetFormatedResponse splits the response into lines for display.
 */
namespace FenteVel.Protocols.MCRCON
{
    public class MCRconCommandInfo
    {
        /// <summary>
        /// An opaque caller object; the protocol constructor that takes a tag stores it here.
        /// </summary>
        private object _tag;
        // protocol is connected.
        private bool _isConnected;
        // this is the command sent.
        private string _command;
        // this is the response of command.
        private string _response;
        // is also the id passed in the message request
        private int _rConCommandId;

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; }
        }

        public string Command 
        {
            get { return _command; }
            set { _command = value; }
        }

        public string Response
        {
            get { return _response; }
            set { _response= value; }
        }

        public int CommandId
        {
            get { return _rConCommandId; }
            set { _rConCommandId = value; }
        }

        public MCRconCommandInfo()
        {
            Clear();
        }

        private MCRconCommandInfo(bool clear)
        {
            if (clear) Clear();
        }

        /// <summary>
        /// Tag is not reset here, so a cleared instance keeps its caller object.
        /// </summary>
        public void Clear()
        {
            IsConnected = false;
            Command = "";
            Response = "";
            CommandId = 0;
        }

        /// <summary>
        /// Tag is copied as a reference, so both instances point at the same object.
        /// </summary>
        public MCRconCommandInfo Copy()
        {
            return new MCRconCommandInfo()
            {
                IsConnected = IsConnected,
                Command = Command,
                Response = Response,
                CommandId = CommandId,
                Tag = Tag
            };
        }

        /// <summary>
        /// Puts a line break before each slash, except a slash that is the first character or one
        /// that follows '('; for example "a/b(/c" becomes "a", CRLF, then "/b(/c".
        /// </summary>
        public string GetFormatedResponse()
        {
            string retval = "";

            for (int i = 0; i < Response.Length; i++)
            {
                if (i == 0)
                    retval += Response[i];
                else if (Response[i] == '/')
                {
                    if (Response[i - 1] == '(')
                        retval += Response[i];
                    else
                    {
                        retval += "\r\n/";
                    }
                }
                else
                    retval += Response[i];
            }
            return retval;
        }
    }
}
