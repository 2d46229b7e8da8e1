/*
 * Carries a player name and a user Guid as a LoginSuccess message. SerializeMessage and
 * DeserializeMessage, hooks that the Message base declares, write and read both properties under
 * the same FieldNumbers keys.
 */
using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageLoginSuccess : Message
    {
        /// <summary>
        /// Field keys: PlayerName is 0 and UserId takes the next value, 1, and each is cast to
        /// ushort where it is used.
        /// </summary>
        private enum FieldNumbers : short
        {
            PlayerName = 0,
            UserId
        }

        public override MessageType MessageType => Messages.MessageType.LoginSuccess;

        public string PlayerName { get; set; }
        public Guid UserId { get; set; }

        public MessageLoginSuccess(string playerName, Guid userId)
        {
            PlayerName = playerName;
            UserId = userId;
        }

        /// <summary>
        /// Starts both properties at empty values, so the player name is never null here.
        /// </summary>
        public MessageLoginSuccess()
        {
            PlayerName = string.Empty;
            UserId = Guid.Empty;
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            PlayerName = objectDeserializer.GetString((ushort)FieldNumbers.PlayerName);
            UserId = objectDeserializer.GetGuid((ushort)FieldNumbers.UserId);
        }

        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.PlayerName, PlayerName);
            objectSerializer.AddField((ushort)FieldNumbers.UserId, UserId);
        }
    }
}
