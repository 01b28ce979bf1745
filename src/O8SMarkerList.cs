/*
 * Wraps the markers as repeated marker elements; ToString shows the count, e.g. 2 markers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace O8XEditor
{
	public class O8SMarkerList
	{
		[XmlElement("marker")]
		public List<O8SMarker> Markers = new List<O8SMarker>();

		public override string ToString()
		{
			return string.Format("{0} markers", this.Markers.Count);
		}

	}
}
