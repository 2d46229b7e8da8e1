using FenteVel.Messages;

namespace FenteVel.Client
{
    /// <summary>
    /// Shared state for the world list and the current choice.
    /// </summary>
    public class WorldData
    {
        /// <summary>
        /// Gets or sets the list of worlds.
        /// </summary>
        /// <value>
        /// The list of worlds.
        /// </value>
        public WorldCollection WorldList { get; set; }

        /// <summary>
        /// Gets or sets the selected world.
        /// </summary>
        /// <value>
        /// The selected world.
        /// </value>
        public World SelectedWorld { get; set; }

        /// <summary>
        /// If it is set to true, the GUI will refresh on next tick.
        /// </summary>
        public bool RefreshGui { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorldData"/> class.
        /// </summary>
        public WorldData()
        {
            WorldList = new WorldCollection();
            SelectedWorld = null;
            // Starts as true so the first tick draws the initial, empty list.
            RefreshGui = true;
        }
    }
}
