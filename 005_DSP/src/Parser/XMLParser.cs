/*
 * Builds the datalogger configuration from an XML file in one forward pass of an XmlTextReader.
 * Each datalogger element is walked for mux and page children. Each channel inside a mux becomes a
 * Channel, and each page becomes a Page, both added to GlobalParams.DataLogger. The newChannel and
 * newPage fields hold the object being filled and are shared between the Parse methods. Each
 * nested Parse method reads until its own end tag or the end of input.
 */
using System;
using System.Xml;

namespace Parser
{
	/// <summary>
	/// Reads the datalogger channel and page configuration from an XML file.
	/// </summary>
	public class XMLParser
	{
		/// <summary>
		/// All work happens in the constructor and the results live only in
		/// GlobalParams.DataLogger. The finally block closes the reader even when parsing throws,
		/// for example on a bad number.
		/// </summary>
		public XMLParser(string fileName)
		{
		    XmlTextReader xmlReader = new XmlTextReader(fileName);
			try
			{
				// With a null resolver, external DTDs or entities referenced by the file are not
				// fetched.
				xmlReader.XmlResolver = null;
				newChannel = null;
				while(xmlReader.Read())
				{
					XmlNodeType nType = xmlReader.NodeType;
					if(nType == XmlNodeType.Element &&  xmlReader.Name.CompareTo("datalogger")==0)
					{
						ParseDatalogger(xmlReader);
					}
				}
			}
			finally
			{
				xmlReader.Close();
			}
		}

		private void ParseDatalogger(XmlTextReader xmlReader)
		{
			// The loop ends at the matching end tag or when Read returns false at end of input;
			// the switch still runs once on the node left after that final Read.
			bool gotEnd = true;
			while(gotEnd)
			{
				gotEnd = xmlReader.Read();
				switch(xmlReader.NodeType)
				{
					case XmlNodeType.Element:
						if(xmlReader.Name.CompareTo("mux") == 0)
						{
							ParseMux(xmlReader);
						}
						else if(xmlReader.Name.CompareTo("page") == 0)
						{
							ParsePage(xmlReader);
						}

						break;
					case XmlNodeType.EndElement:
						if(xmlReader.Name.CompareTo("datalogger") == 0)
							gotEnd = false;
						break;
				}
			}
		}

		private void ParseMux(XmlTextReader xmlReader)
		{
			bool gotEnd = true;
			while(gotEnd)
			{
				gotEnd = xmlReader.Read();
				switch(xmlReader.NodeType)
				{
					case XmlNodeType.Element:
						if(xmlReader.Name.CompareTo("channel") == 0)
						{
							// A fresh Channel is created for each channel element. ParseChannel
							// fills it through the shared field, and it is then passed to
							// AddChannel by ref.
							newChannel = new GlobalObjects.Channel();
							ParseChannel(xmlReader);
							GlobalObjects.GlobalParams.DataLogger.AddChannel(ref newChannel); // add new channel in list
						}
						break;
					case XmlNodeType.EndElement:
						if(xmlReader.Name.CompareTo("mux") == 0)
							gotEnd = false;
						break;
				}
			}
		}

		private void ParsePage(XmlTextReader xmlReader)
		{
			bool gotEnd = true;
			newPage = new GlobalObjects.Page();
			while(gotEnd)
			{
				gotEnd = xmlReader.Read();
				switch(xmlReader.NodeType)
				{
					case XmlNodeType.Element:
						if(xmlReader.Name.CompareTo("name") == 0)
						{
							// One Read moves to the text node, so Value is the element's text; for
							// an empty element Value comes from the end tag and is empty.
							xmlReader.Read();
							newPage.Name = xmlReader.Value;
						}
						else if(xmlReader.Name.CompareTo("channel_name") == 0)
						{
							xmlReader.Read();
							newPage.TabList.Add(xmlReader.Value);
						}
						break;
					case XmlNodeType.EndElement:
						if(xmlReader.Name.CompareTo("page") == 0)
							gotEnd = false;
						break;
				}
			}
			// The page is added only after its end tag, with its tab list in document order.
			GlobalObjects.GlobalParams.DataLogger.AddPage(newPage);
		}

		private void ParseChannel(XmlTextReader xmlReader)
		{
			bool gotEnd = true;
			while(gotEnd)
			{
				gotEnd = xmlReader.Read();
				switch(xmlReader.NodeType)
				{
					case XmlNodeType.Element:
						if(xmlReader.Name.CompareTo("name") == 0)
						{
							xmlReader.Read();
							newChannel.AddName(xmlReader.Value);
						}
						else if(xmlReader.Name.CompareTo("hide") == 0)
						{
							// hide and nominal_current act by their presence alone; their content
							// is not read.
							newChannel.Visible = false;
						}
						else if(xmlReader.Name.CompareTo("merge_with") == 0)
						{
							xmlReader.Read();
							newChannel.MergeName = xmlReader.Value;
						}
						else if(xmlReader.Name.CompareTo("sum_with") == 0)
						{
							xmlReader.Read();
							newChannel.SumName = xmlReader.Value;
						}
						else if(xmlReader.Name.CompareTo("function") == 0)
						{
							xmlReader.Read();
							// Comparison is exact and case-sensitive; any unknown text sets NONE.
							if(xmlReader.Value.CompareTo("INTEGRATE") == 0)
								newChannel.Operation = GlobalObjects.OperationType.INTEGRATE;
							else if(xmlReader.Value.CompareTo("SCALE_BY_FACTOR") == 0)
								newChannel.Operation = GlobalObjects.OperationType.SCALE_BY_FACTOR;
							else if(xmlReader.Value.CompareTo("EXPAND_DIGITAL") == 0)
								newChannel.Operation = GlobalObjects.OperationType.EXPAND_DIGITAL;
							else
								newChannel.Operation = GlobalObjects.OperationType.NONE;
						}
						else if(xmlReader.Name.CompareTo("nominal_current") == 0)
						{
							newChannel.MultByIn = true;
						}
						else if(xmlReader.Name.CompareTo("min_level") == 0)
						{
							xmlReader.Read();
							newChannel.Minimum = Convert.ToUInt16(xmlReader.Value);
						}
						else if(xmlReader.Name.CompareTo("scale") == 0)
						{
							xmlReader.Read();
							// Invariant culture makes "0.5" read as one half whatever the system
							// locale.
							newChannel.Scale = (float)Convert.ToDouble(xmlReader.Value,System.Globalization.NumberFormatInfo.InvariantInfo);
						}
						else if(xmlReader.Name.CompareTo("scale60") == 0)
						{
							xmlReader.Read();
							newChannel.Scale60 = (float)Convert.ToDouble(xmlReader.Value,System.Globalization.NumberFormatInfo.InvariantInfo);
						}
            else if (xmlReader.Name.CompareTo("scale_shunt15") == 0)
            {
              xmlReader.Read();
              newChannel.ScaleShunt15 = (float)Convert.ToDouble(xmlReader.Value, System.Globalization.NumberFormatInfo.InvariantInfo);
            } else if (xmlReader.Name.CompareTo("scale_shunt20") == 0)
            {
              xmlReader.Read();
              newChannel.ScaleShunt20 = (float)Convert.ToDouble(xmlReader.Value, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
						break;
					case XmlNodeType.EndElement:
						if(xmlReader.Name.CompareTo("channel") == 0)
							gotEnd = false;
						break;
				}
			}
		}

		/// <summary>
		/// Set only while a channel element is being parsed; reset to null at the start.
		/// </summary>
		private GlobalObjects.Channel newChannel;
		private GlobalObjects.Page newPage;
	}
}
