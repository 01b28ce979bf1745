/*
 * Describes pack contents as a tree. A pick asks for a quantity of cards matching one key/value
 * filter. An option list holds weighted options, and each option again holds picks and nested
 * option lists. The empty base class lets both kinds share one list, and XmlInclude names both
 * subclasses for the serializer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace O8XEditor
{
	[XmlInclude(typeof(O8SPick))]
	[XmlInclude(typeof(O8SOptionList))]
	public class O8SBasePick
	{

	}

	public class O8SPick : O8SBasePick
	{
		[XmlAttribute("qty")]
		public string Quantity = string.Empty;
		[XmlAttribute("key")]
		public string FilterKey = string.Empty;
		[XmlAttribute("value")]
		public string FilterValue = string.Empty;

		override public string ToString()
		{
			return string.Format("{0} x {1}={2}", this.Quantity, this.FilterKey, this.FilterValue);
		}
	}

	public class O8SOptionList : O8SBasePick
	{
		[XmlElement("option")]
		public List<O8SOption> Options = new List<O8SOption>();

		override public string ToString()
		{
			return string.Format("{0} options", this.Options.Count);
		}
	}

	public class O8SOption
	{
		[XmlAttribute("probability")]
		public string ProbabilityString = string.Empty;


		[XmlIgnore]
		public double Probability
		{
			get
			{
				// A missing probability counts as 1.0. The invariant culture parses 0.5 the same
				// under any locale, and text that is not a number throws FormatException.
				if (string.IsNullOrEmpty(this.ProbabilityString)) return 1.0;
				return double.Parse(this.ProbabilityString, CultureInfo.InvariantCulture);
			}
			set
			{
				this.ProbabilityString = value.ToString(CultureInfo.InvariantCulture);
			}
		}

		[XmlElement("pick", Type = typeof(O8SPick))]
		[XmlElement("options", Type = typeof(O8SOptionList))]
		public List<O8SBasePick> Children = new List<O8SBasePick>();


		override public string ToString()
		{
			// Printed as a percentage, e.g. 0.25 gives probability 25%.
			return string.Format("probability {0}% ({1} parts)", this.Probability * 100.0, this.Children.Count);
		}
	}
}
