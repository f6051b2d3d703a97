// Stand-in for the outside library's OptionList: named string options.
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Scada.Config;

/// <summary>
/// Represents a list of options as names and values.
/// <para>Представляет список параметров в виде имён и значений.</para>
/// </summary>
[Serializable]
public class OptionList : Dictionary<string, string>, IXmlSerializable
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public OptionList()
    {
    }

    /// <summary>
    /// Initializes a new instance of the class with serialized data.
    /// </summary>
    protected OptionList(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }


    /// <summary>
    /// Returns null, as the interface recommends.
    /// </summary>
    public XmlSchema GetSchema() => null;

    /// <summary>
    /// Reads the options from Option elements with the name and value attributes.
    /// </summary>
    public void ReadXml(XmlReader reader)
    {
        Clear();
        bool isEmpty = reader.IsEmptyElement;
        reader.ReadStartElement();

        if (isEmpty)
            return;

        while (reader.MoveToContent() == XmlNodeType.Element)
        {
            this[reader.GetAttribute("name") ?? ""] = reader.GetAttribute("value") ?? "";
            reader.Skip();
        }

        reader.ReadEndElement();
    }

    /// <summary>
    /// Writes the options as Option elements with the name and value attributes.
    /// </summary>
    public void WriteXml(XmlWriter writer)
    {
        foreach (KeyValuePair<string, string> pair in this)
        {
            writer.WriteStartElement("Option");
            writer.WriteAttributeString("name", pair.Key);
            writer.WriteAttributeString("value", pair.Value);
            writer.WriteEndElement();
        }
    }
}
