/*
 * One name/value pair, written as the name and value attributes of its XML element.
 */
using System;
using System.Xml.Serialization;

namespace O8XEditor
{
	public class O8SPropertyValue
	{
		[XmlAttribute("name")]
		public string Name;
		[XmlAttribute("value")]
		public string Value;
	}
}
