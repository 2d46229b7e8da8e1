/*
 * Delegate type with the standard sender and EventArgs handler signature.
 */
using System;

namespace FenteVel.Communication
{
    public delegate void DisconnectedEvent(object sender, EventArgs e);
}
