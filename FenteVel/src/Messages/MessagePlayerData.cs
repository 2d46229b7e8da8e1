/*
 * Carries a player's name, real name, slot name, money and shopping flag as a PlayerData message.
 * SerializeMessage adds the five properties in key order, and DeserializeMessage reads each one
 * back by the same key. When a property is added or removed, both methods must be changed together
 * so their key pairings still match.
 */
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessagePlayerData : Message
    {
        /// <summary>
        /// Keys count up from 0: PlayerName 0, RealName 1, PlayerSlotName 2, Money 3,
        /// EnableShopping 4. Inserting a name in the middle of the list shifts every key after it.
        /// </summary>
        private enum FieldNumbers : short
        {
            PlayerName = 0,
            RealName,
            PlayerSlotName,
            Money,
            EnableShopping
        }

        public override MessageType MessageType => Messages.MessageType.PlayerData;

        public string PlayerName { get; set; }
        public string RealName { get; set; }

        public string PlayerSlotName { get; set; }
        public int Money { get; set; }
        public bool EnableShopping { get; set; }

        public MessagePlayerData(string playerName, string realName, string playerSlotName, int money, bool enableShopping)
        {
            PlayerName = playerName;
            RealName = realName;
            PlayerSlotName = playerSlotName;
            Money = money;
            EnableShopping = enableShopping;
        }

        /// <summary>
        /// Gives the three strings empty values rather than null, sets Money to 0 and turns
        /// shopping off.
        /// </summary>
        public MessagePlayerData()
        {
            PlayerName = string.Empty;
            RealName = string.Empty;
            PlayerSlotName = string.Empty;
            Money = 0;
            EnableShopping = false;
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            PlayerName = objectDeserializer.GetString((ushort)FieldNumbers.PlayerName);
            RealName = objectDeserializer.GetString((ushort)FieldNumbers.RealName);
            PlayerSlotName = objectDeserializer.GetString((ushort)FieldNumbers.PlayerSlotName);
            // Money is a 32-bit int, so it is read with GetInt32 to match the int that AddField
            // writes.
            Money = objectDeserializer.GetInt32((ushort)FieldNumbers.Money);
            EnableShopping = objectDeserializer.GetBoolean((ushort)FieldNumbers.EnableShopping);
        }

        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.PlayerName, PlayerName);
            objectSerializer.AddField((ushort)FieldNumbers.RealName, RealName);
            objectSerializer.AddField((ushort)FieldNumbers.PlayerSlotName, PlayerSlotName);
            objectSerializer.AddField((ushort)FieldNumbers.Money, Money);
            objectSerializer.AddField((ushort)FieldNumbers.EnableShopping, EnableShopping);
        }
    }
}
