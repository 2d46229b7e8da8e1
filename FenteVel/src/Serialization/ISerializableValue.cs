/*
 * Contract for a value that turns itself into bytes and back.
 */
namespace FenteVel.Serialization
{
    public interface ISerializableValue
    {
        ushort SerializationObjectType { get; }
        byte[] Serialize();
        void Deserialize(byte[] serializedBytes);
    }
}
