/*
 * Carries one integer Money amount as a MoneyUpdated message, written and read under field number
 * 0 through the serializer hooks that the Message base declares.
 */
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageMoneyUpdated : Message
    {
        private enum FieldNumbers : short
        {
            Money = 0
        }

        public override MessageType MessageType => Messages.MessageType.MoneyUpdated;

        public int Money { get; set; }

        public MessageMoneyUpdated(int money)
        {
            Money = money;
        }

        /// <summary>
        /// Money stays 0 until it is set or deserialized.
        /// </summary>
        public MessageMoneyUpdated()
        {
            Money = 0;
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            Money = objectDeserializer.GetInt32((ushort)FieldNumbers.Money);
        }

        /// <summary>
        /// Uses the same key as DeserializeMessage, so the value written here is the one read back
        /// into Money.
        /// </summary>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.Money, Money);
        }
    }
}
