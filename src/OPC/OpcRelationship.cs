/*
 * One relationship entry, with its Target path, Id and Type each read and written as an XML
 * attribute.
 */
using System;
using System.Xml.Serialization;

namespace O8XEditor.OPC
{
	public class OpcRelationship
	{
		[XmlAttribute("Target")]
		public string Target;
		[XmlAttribute("Id")]
		public string Id;
		[XmlAttribute("Type")]
		public string Type;
	}
}
