/*
 * Wraps the packs as repeated pack elements; ToString shows the count, e.g. 4 packs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace O8XEditor
{
	public class O8SPackagingList
	{
		[XmlElement("pack")]
		public List<O8SPack> Packs = new List<O8SPack>();

		public override string ToString()
		{
			return string.Format("{0} packs", this.Packs.Count);
		}
	}
}
