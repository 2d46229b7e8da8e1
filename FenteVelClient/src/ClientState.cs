using FenteVel.Messages;

namespace FenteVel.Client
{
    /// <summary>
    /// Login state of the user, separate from ConnectionState.
    /// </summary>
    public enum ClientState
    {
        Offline, //client is offline - no connection, etc
        Logon, //no FenteVel user logged in, but user is online (like playing Minecraft single player or something)
        Connected // FenteVel user logged in
    }
}
