/*
 * Event data that passes one MCRconCommandInfo to handlers through a settable CommandInfo
 * property.
 */
using System;

namespace FenteVel.Protocols.MCRCON
{
    public class MCRconEventArgs : EventArgs
    {
        public MCRconCommandInfo CommandInfo { get; set; }

        public MCRconEventArgs(MCRconCommandInfo commandInfo)
        {
            CommandInfo = commandInfo;
        }
    }
}
