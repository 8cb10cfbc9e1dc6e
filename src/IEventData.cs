using System.Xml.Linq;

namespace ExtensionUtility
{
    public interface IEventData
    {
        /// <summary>
        /// Gets the error ID.
        /// </summary>
        string ErrorId { get; }

        /// <summary>
        /// Writes this event's public fields into the given element.
        /// </summary>
        void ToPublicXml(XElement element);
    }
}
