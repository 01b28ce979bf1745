/*
 * A pack with id and name. Children keeps options and pick elements in document order, and the
 * element name picks the subclass that is read or written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace O8XEditor
{
	public class O8SPack
	{
		[XmlAttribute("id")]
		public Guid Id;
		[XmlAttribute("name")]
		public string Name = string.Empty;

		[XmlElement(ElementName = "options", Type = typeof(O8SOptionList))]
		[XmlElement(ElementName = "pick", Type = typeof(O8SPick))]
		public List<O8SBasePick> Children = new List<O8SBasePick>();

		override public string ToString()
		{
			return string.Format("{0} ({1} parts)", this.Name, this.Children.Count);
		}
	}
}
