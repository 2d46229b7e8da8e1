namespace FenteVel.Client
{
    /// <summary>
    /// Shared state for the logged in player, filled from the server's player data and money
    /// messages.
    /// </summary>
    public class PlayerData
    {
        public string PlayerName { get; set; }
        public string RealName { get; set; }
        public string SlotName { get; set; }
        public int Money { get; set; }
        public bool EnableShopping { get; set; }
        public bool RefreshGui { get; set; }

        public PlayerData()
        {
            this.PlayerName = "";
            this.RealName = "";
            this.SlotName = "";
            this.Money = 0;
            this.EnableShopping = false;
            this.RefreshGui = true;
        }
    }
}
