using System;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// A world row: its ids, the UCImageLoader key of its picture and whether it is running.
    /// </summary>
    public class UCWorldItem : UCListItem
    {
        public Guid WorldId { get; set; }
        public Guid WorldImageId { get; set; }
        public string WorldImageKey { get; set; }
        public bool IsRunning { get; set; }

        public UCWorldItem()
        {
        }
    }
}
