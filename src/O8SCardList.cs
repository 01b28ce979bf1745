/*
 * Wraps the cards as repeated card elements; ToString shows the count, e.g. 3 cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace O8XEditor
{
	public class O8SCardList
	{
		[XmlElement("card")]
		public List<O8SCard> Cards = new List<O8SCard>();

		public override string ToString()
		{
			return string.Format("{0} cards", this.Cards.Count);
		}

	}
}
