/*
 * Holds shared counters and groups as repeated counter and group elements, the groups read as
 * O8GStandardGroup; the constructor starts both lists empty so callers can add without a null
 * check.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace O8XEditor
{
	public class O8GShared
	{
		[XmlElement("counter")]
        public List<O8GCounter> Counters;
        [XmlElement(ElementName="group", Type=typeof(O8GStandardGroup))]
        public List<O8GStandardGroup> Groups;

        public O8GShared()
        {
            this.Counters = new List<O8GCounter>();
            this.Groups = new List<O8GStandardGroup>();
        }
	}
}
