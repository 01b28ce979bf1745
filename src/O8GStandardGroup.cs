/*
 * Extends the group type with an icon attribute and a collapsed flag.
 */
using System.Xml.Serialization;

namespace O8XEditor
{
	public class O8GStandardGroup : O8GGroup
	{
		[XmlAttribute("icon")]
		public string Icon;
		[XmlAttribute("collapsed")]
		public bool StartsCollapsed;
	}
}
