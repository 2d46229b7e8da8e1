namespace FenteVel.XmlData
{
    /// <summary>
    /// A free name/value pair stored with an item.
    /// </summary>
    public class DCProperty
    {
        public DCItem Item { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
