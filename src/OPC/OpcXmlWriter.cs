/*
 * Wraps an XmlWriter and forwards each overridden member to it unchanged, so everything written
 * through the wrapper ends up in the wrapped writer; it adds no behavior of its own.
 */
using System;
using System.Xml;

namespace O8XEditor.OPC
{
	/// <summary>
	/// An XmlWriter that hands every call on to the XmlWriter it wraps.
	/// </summary>
	public class OpcXmlWriter : XmlWriter
	{
		/// <summary>
		/// The writer every call is passed on to, given once in the constructor.
		/// </summary>
		private XmlWriter writer;

		public OpcXmlWriter(XmlWriter writer)
		{
			this.writer = writer;
		}

		/// <summary>
		/// WriteState and Settings report the wrapped writer's, so callers see its real state.
		/// </summary>
		public override WriteState WriteState { get { return this.writer.WriteState; } }
		public override XmlWriterSettings Settings { get { return this.writer.Settings; } }
		/// <summary>
		/// Close passes through, so closing the wrapper also closes the wrapped writer.
		/// </summary>
		public override void Close() { this.writer.Close(); }
		public override void Flush() { this.writer.Flush(); }
		/// <summary>
		/// Prefix lookups ask the wrapped writer, which tracks the namespace scopes opened by
		/// WriteStartElement.
		/// </summary>
		public override string LookupPrefix(string ns) { return this.writer.LookupPrefix(ns); }
		public override void WriteStartDocument() { this.writer.WriteStartDocument(); }
		public override void WriteStartDocument(bool standalone) { this.writer.WriteStartDocument(standalone); }
		public override void WriteEndDocument() { this.writer.WriteEndDocument(); }
		public override void WriteDocType(string name, string pubid, string sysid, string subset) { this.writer.WriteDocType(name, pubid, sysid, subset); }
		public override void WriteStartElement(string prefix, string localName, string ns) { this.writer.WriteStartElement(prefix, localName, ns); }
		public override void WriteEndElement() { this.writer.WriteEndElement(); }
		public override void WriteFullEndElement() { this.writer.WriteFullEndElement(); }
		public override void WriteStartAttribute(string prefix, string localName, string ns) { this.writer.WriteStartAttribute(prefix, localName, ns); }
		public override void WriteEndAttribute() { this.writer.WriteEndAttribute(); }
		public override void WriteCData(string text) { this.writer.WriteCData(text); }
		public override void WriteComment(string text) { this.writer.WriteComment(text); }
		public override void WriteProcessingInstruction(string name, string text) { this.writer.WriteProcessingInstruction(name, text); }
		public override void WriteEntityRef(string name) { this.writer.WriteEntityRef(name); }
		public override void WriteCharEntity(char ch) { this.writer.WriteCharEntity(ch); }
		public override void WriteWhitespace(string ws) { this.writer.WriteWhitespace(ws); }
		public override void WriteString(string text) { this.writer.WriteString(text); }
		/// <summary>
		/// The arguments keep XmlWriter's order, low surrogate first, and go on as given.
		/// </summary>
		public override void WriteSurrogateCharEntity(char lowChar, char highChar) { this.writer.WriteSurrogateCharEntity(lowChar, highChar); }
		public override void WriteChars(char[] buffer, int index, int count) { this.writer.WriteChars(buffer, index, count); }
		/// <summary>
		/// Both WriteRaw overloads hand the text on without escaping.
		/// </summary>
		public override void WriteRaw(char[] buffer, int index, int count) { this.writer.WriteRaw(buffer, index, count); }
		public override void WriteRaw(string data) { this.writer.WriteRaw(data); }
		public override void WriteBase64(byte[] buffer, int index, int count) { this.writer.WriteBase64(buffer, index, count); }
	}
}
