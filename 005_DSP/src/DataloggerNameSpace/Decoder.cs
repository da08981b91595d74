/*
 * Loads and saves data-logger recordings. The constructor reads the XML descriptor that defines
 * the channels. OpenFile reopens the file, picks a descriptor for the logger type, sets channel
 * visibility, creates the global streams per channel and attaches the non-raw ones to a DspClass
 * with a derived scale factor. ReadLinesFromFile, shaped as a thread callback, demultiplexes every
 * row into those streams, checks AC current averages, runs the DSP over whole windows in two
 * passes and publishes the sample count. WriteLinesToFile exports the visible streams as separated
 * text; Run must be true for either loop, and CloseFile clears it to stop them.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Dew.Math;

using Parser;
using DSP;
using GlobalObjects;

namespace DataloggerNameSpace
{
	/// <summary>
	/// Wrapper class.
	/// </summary>
	public class Decoder
	{
		private const float max_In_factor	= 11;
		private DataFile file;
		private bool bXmlError				= true;
		private XMLParser parser;
		private DspClass mydsp;

		/// <summary>
		/// Delegates declarations.
		/// </summary>
		public delegate void ProgressEventHandler(int count);
		public delegate void WorkCompleteEventHandler();

		/// <summary>
		/// Total rows to elabore.
		/// </summary>
		private int totalRows;

		/// <summary>
		/// Cycle running flag.
		/// </summary>
		private volatile bool bContinue;

		/// <summary>
		/// Constructor.
		/// </summary>
		public Decoder() 
		{
            // The return value is not kept; a missing descriptor leaves bXmlError true, and
            // OpenFile then refuses every file.
            this.loadDescriptor("dtlg.dsc");
		}

        private bool loadDescriptor(string fileName)
        {
            // The descriptor is looked up beside the assembly by cutting the DLL name from its
            // path, which matches only the two spellings below.
            string dir = System.Reflection.Assembly.GetExecutingAssembly().Location;
            dir = dir.Replace(@"datalog.dll", "");
            dir = dir.Replace(@"Datalog.dll", "");
            if (System.IO.File.Exists(dir + fileName))
            {
                this.parser = new XMLParser(dir + fileName);
                // Streams are disposed after each load, so OpenFile has to rebuild them
                // afterwards.
                GlobalParams.Streams.Dispose();
                bXmlError = false;
                return true;
            }
            else
            {
                MessageBox.Show("Unable to find data logger descriptor", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void unloadDescriptor()
        {
            GlobalParams.Dispose();
        }

		/// <summary>
		/// Initialize all the streams already defined.
		/// </summary>
		private void Demux(ArrayList line, int nLine)
		{
			// Splits one raw row into the streams at index nLine.
			int j = 0;
			int i = 0;
			bool bValue = false;
			int k = 0;
			Channel channelItem = null;
			short val;

			// A channel count mismatch is only logged; the loop below stops at the smaller of the
			// declared and parsed counts.
			int nMuxFactor = GlobalParams.DataLogger.MuxFactor;
			int total = GlobalParams.Streams.Size;

			if (nMuxFactor != line.Count)
			{
				Console.WriteLine("Parsing error! The number of channels declared for datalogger ({0}) is different from the number parsed form file {1} ({2}) at line {3}", 
							nMuxFactor,
							file.Name,
							line.Count,
							nLine);
			}
			// Index j walks streams, i walks channels; they diverge because an EXPAND_DIGITAL channel
			// feeds one stream per flag name, so stream creation in OpenFile must follow this same
			// order.
			while ((j < total) && (i < nMuxFactor) && (i < line.Count))
			{
				channelItem = GlobalParams.DataLogger.GetChannel(i);
				// Unboxing requires each parsed item to be a boxed short.
				val = (short)line[i];
				switch (channelItem.Operation)
				{
					case OperationType.NONE:
						Stream stream = GlobalParams.Streams.GetStream(j);
						((int[])stream.Data)[nLine] = val;
						j++;
						break;

					case OperationType.EXPAND_DIGITAL:
						int namesTotal = channelItem.NameListSize;
						int namesIndex = 0;
						k = 0;
						do 
						{
							stream = GlobalParams.Streams.GetStream(j);
							// Bit k of the value feeds the k-th flag stream, so val 5 with three
							// names gives true, false, true. The do-while writes at least one
							// stream even if the name list is empty.
							bValue = Convert.ToBoolean((val >> k) & 0x0001);
							((bool[])stream.Data)[nLine] = bValue;
							k++;
							j++;
							namesIndex++;
						}while (namesIndex < namesTotal);
						break;

					default:
						stream = GlobalParams.Streams.GetStream(j);
						((float[])stream.Data)[nLine] = Convert.ToSingle(val);
						j++;
						break;
				}
				i++;
			}
		}

		private void Process(int line)
		{
			// Runs before every window, not once.
			mydsp.FinalizeAttachments();
			// The window ends at line and starts WindowLen rows earlier.
			mydsp.ProcessStreams(line - (int)mydsp.WindowLen, line);
		}
		private void Process2(int line)
		{
			mydsp.ProcessStreams2(line - (int)mydsp.WindowLen, line);
		}

		/// <summary>
		/// Do the job.
		/// </summary>
		public void ReadLinesFromFile(object state)
		{
			ArrayList cArrayItem;
			int i = 0;
			int nLastProcessed = 0;

            // First pass: every row is read and demuxed before any DSP runs, because the windows
            // below read the filled streams.
            for (; ((i < totalRows) && bContinue); i++)
            {
                cArrayItem = file.ExtractDataLine();
                Demux(cArrayItem, i);
                if (Progress != null)
                    Progress(i);
            }
            // For AC only, it warns for each visible stream whose name contains "current"
            // (case-sensitive) when the magnitude of its mean exceeds 50. The cast expects float
            // data.
            if (!GlobalParams.bIsDC)
            {
                for (int seek = 0; seek < GlobalParams.Streams.Size; seek++)
                {
                    Stream st = GlobalParams.Streams.GetStream(seek);
                    if (st.IsVisible && st.Name.Contains("current"))
                    {
						float [] fl_data = (float[])GlobalParams.Streams.GetStream(seek).Data;
						float average = 0.0f;
						float min_value = fl_data.Length > 0 ? fl_data[0] : 0.0f;
						float max_value = fl_data.Length > 0 ? fl_data[0] : 0.0f;
						for (int fl_seek = 0; fl_seek < fl_data.Length; fl_seek++)
						{
							if (fl_data[fl_seek] < min_value)
								min_value = fl_data[fl_seek];
							if (fl_data[fl_seek] > max_value)
								max_value = fl_data[fl_seek];
							average += fl_data[fl_seek];
						}
						// An empty array yields NaN here, which raises no warning.
						average /= fl_data.Length;
						if (System.Math.Abs(average) > 50)
							MessageBox.Show("Samples average value too high for signal " + st.Name, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            // Only whole windows are processed. With WindowLen 100 and 250 rows, Process runs at
            // 100 and 200, nLastProcessed becomes 200, and the last 50 rows get no processing.
            for (i = 0; ((i < totalRows) && bContinue); i++)
            {
                if (((i + 1) % (int)mydsp.WindowLen) == 0)
                {
                    Process(i + 1);
                    nLastProcessed = i + 1;
                }
            }
            // This must sit between the two passes, because the second pass runs ProcessStreams2
            // over the streams it leaves.
            mydsp.PostProcessStreams(nLastProcessed);	//Eliminates rows before the scaleduration.
            for (i = 0; ((i < totalRows) && bContinue); i++)
            {
                if (((i + 1) % (int)mydsp.WindowLen) == 0)
                {
                    Process2(i + 1);
                }
            }

			//Operation is over.
			bContinue = false;
			// The published sample count is cut back to the last full window, which is 200 in the
			// example above and 0 if the loop stops before the first window.
			totalRows = nLastProcessed;

			GlobalParams.Samples = totalRows;
			if (ReadCompleted != null)
				ReadCompleted();
		}

		public void WriteLinesToFile(object sender)
		{
			String line;

			// Writes one line per sample up to GlobalParams.Samples, the count set at the end of
			// ReadLinesFromFile.
			for (int i = 0; ((i < GlobalParams.Samples) && bContinue); i++)
			{
				line = this.BuildDataLine(i);
				file.WriteLine(line);
                if (Progress != null)
                    Progress(i);
			}
            if (WriteCompleted != null)
                WriteCompleted();
		}

		/// <summary>
		/// Columns follow BuildHeader: time, then each visible float, bool or int stream, joined by the
		/// culture's list separator.
		/// </summary>
		private string BuildDataLine(int line)
		{
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
			System.Globalization.NumberFormatInfo numberInfo = cultureInfo.NumberFormat;

			// The first column is the row index divided by the sampling frequency.
			string data = String.Format((IFormatProvider)numberInfo, "{0}{1}", (line / GlobalParams.SamplingFrequency), cultureInfo.TextInfo.ListSeparator);

			Stream stream;
			string type;

			int total	= GlobalParams.Streams.Size;
			int i		= 0;

			for(; i < total; i++)
			{
				stream = GlobalParams.Streams.GetStream(i);
				
				// Every visible stream gets a value, matching the columns BuildHeader gives them.
				if (stream.IsVisible)
				{
                    type = stream.Data.ToString();
					// The element type is picked by the array's type name; a float[] prints as
					// "System.Single[]".
					if(type == "System.Single[]")
						data += String.Format((IFormatProvider)numberInfo, "{0}{1}", ((float[])stream.Data)[line].ToString(), cultureInfo.TextInfo.ListSeparator);
                    else if(type == "System.Boolean[]")
						data += String.Format((IFormatProvider)numberInfo, "{0}{1}", ((bool[])stream.Data)[line].ToString(), cultureInfo.TextInfo.ListSeparator);
                    else if(type == "System.Int32[]")
						data += String.Format((IFormatProvider)numberInfo, "{0}{1}", ((int[])stream.Data)[line].ToString(), cultureInfo.TextInfo.ListSeparator);
				}
			}
			// Removes a single character, so it drops the whole trailing separator only when the
			// list separator is one character long.
			data = data.Remove((data.Length - 1), 1);
			return data;
		}

		private string BuildHeader()
		{
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
			string header = String.Format("Time{0}", cultureInfo.TextInfo.ListSeparator);

			Stream stream;

			int total	= GlobalParams.Streams.Size;
			int i		= 0;

			for(; i < total; i++)
			{
				stream = GlobalParams.Streams.GetStream(i);
				if (stream.IsVisible)
				{
					header += string.Format("{0}{1}", stream.Name, cultureInfo.TextInfo.ListSeparator);
				}
			}
			// Uses the same one-character trailing-separator trim as BuildDataLine.
			header = header.Remove((header.Length - 1), 1);
			return header;
		}

		public bool Run
		{
			get { return bContinue; }
			set { bContinue = value; }
		}

		/// <summary>
		/// Returns true on failure, mirroring DataFile.Error; any file already open is closed
		/// first.
		/// </summary>
		public bool WriteFile(string fileName)
		{
			if (file != null)
				file.CloseFile();

			file = new DataFile(fileName, DataFile.Operation.Write);
			if (!file.Error)
			{
				file.SetHeader(this.BuildHeader());
			}
			return file.Error;
		}

		/// <summary>
		/// Returns true on failure, including when no descriptor was ever loaded.
		/// </summary>
		public bool OpenFile(string fileName, bool raw_data)
		{
            if (!bXmlError)
            {
                if (file != null)
                    file.CloseFile();

                file = new DataFile(fileName, DataFile.Operation.Read);
                // Tested after the DataFile is built. Slave 0x11 keeps the standard descriptor but
                // is flagged DC, net frequency 1 marks the other DC loggers, and anything else is
                // treated as AC.
                if (GlobalParams.nSlaveId == 0x11)
                {
                    //DC Datalogger
                    this.unloadDescriptor();
                    this.loadDescriptor("dtlg.dsc");
                    GlobalParams.bIsDC = true;
                }
                else if (GlobalParams.NetFrequency == 1)
                {
                    //DC Datalogger
                    this.unloadDescriptor();
                    // Versions up to 1.4 take the old descriptor, so for example 0.5, 0.9 and 1.4
                    // do but 1.10 does not.
                    if (GlobalParams.nSWMajor < 1 || (GlobalParams.nSWMajor == 1 && GlobalParams.nSWMinor <= 4))
                    {
                        //Old software
                        this.loadDescriptor("dtlg DC 1.04.dsc");
                    }
                    else
                    {
                        this.loadDescriptor("dtlg DC.dsc");
                    }
                    GlobalParams.bIsDC = true;
                }
                else
                {
                    //Regular AC Datalogger
                    this.unloadDescriptor();
                    this.loadDescriptor("dtlg.dsc");
                    GlobalParams.bIsDC = false;
                }
                // Streams are emptied again so the loop below rebuilds them in channel order, the
                // order Demux walks.
                GlobalParams.Streams.Dispose();

                bool err = file.Error;
                if (!err)
                {
                    // totalRows sizes every stream array created below.
                    totalRows = GlobalParams.Samples;		//Read from header.
                    Channel Pair = null;
                    // Channels 0 to 3 follow the file's L1, L2, L3 and neutral flags with DC
                    // overrides, channels 5 to 8 show unless hideSecretMenu is set, and channels 9
                    // to 11 follow HasVoltageUnit.
                    Pair = GlobalParams.DataLogger.GetChannel(0);
                    Pair.Visible = file.HasL1;

                    Pair = GlobalParams.DataLogger.GetChannel(1);
                    if (Pair != null)
                        Pair.Visible = file.HasL2;

                    if (GlobalParams.bIsDC && Pair != null)
                    {
                        if (GlobalParams.nSlaveId != 0x11)
                        {
                            // Active Power only available for new DC.
                            if (file.HasL2)
                                Pair.Visible = !GlobalParams.hideSecretMenu;
                        }
                        else
                            Pair.Visible = true;
                    }

                    Pair = GlobalParams.DataLogger.GetChannel(2);
                    if (Pair != null)
                        Pair.Visible = file.HasL3;
                    if (GlobalParams.nSlaveId == 0x11)
                        Pair.Visible = true;

                    Pair = GlobalParams.DataLogger.GetChannel(3);
                    if (Pair != null)
                        Pair.Visible = file.HasNeutral;

                    if (GlobalParams.bIsDC && file.HasNeutral && Pair != null)
                        Pair.Visible = !GlobalParams.hideSecretMenu;

                    // Always hide RMS current
                    Pair = GlobalParams.DataLogger.GetChannel(4);
                    if (Pair != null)
                        Pair.Visible = false;

                    Pair = GlobalParams.DataLogger.GetChannel(5);
                    if (Pair != null)
                        Pair.Visible = !GlobalParams.hideSecretMenu;

                    Pair = GlobalParams.DataLogger.GetChannel(6);
                    if (Pair != null)
                        Pair.Visible = !GlobalParams.hideSecretMenu;

                    Pair = GlobalParams.DataLogger.GetChannel(7);
                    if (Pair != null)
                        Pair.Visible = !GlobalParams.hideSecretMenu;
                    // L2

                    Pair = GlobalParams.DataLogger.GetChannel(8);
                    if (Pair != null)
                        Pair.Visible = !GlobalParams.hideSecretMenu;
                    // L3

                    Pair = GlobalParams.DataLogger.GetChannel(9);
                    if (Pair != null)
                        Pair.Visible = file.HasVoltageUnit;
                    // Voltage L1

                    Pair = GlobalParams.DataLogger.GetChannel(10);
                    if (Pair != null)
                        Pair.Visible = file.HasVoltageUnit;
                    // Voltage L2

                    Pair = GlobalParams.DataLogger.GetChannel(11);
                    if (Pair != null)
                        Pair.Visible = file.HasVoltageUnit;
                    // Voltage L3

                    mydsp = new DspClass(GlobalParams.SamplingFrequency, GlobalParams.NetFrequency, GlobalParams.NominalCurrent);

                    {
                        Stream stream;

                        int total = GlobalParams.DataLogger.MuxFactor;
                        int i = 0;

                        for (; i < total; i++)
                        {
                            Pair = GlobalParams.DataLogger.GetChannel(i);
                            if (Pair.Operation == OperationType.NONE)
                            {
                                // Integer streams are never attached to the DSP.
                                stream = new Stream(Pair.GetName(0), new int[totalRows], Pair.Visible);
                                GlobalParams.Streams.AddStream(stream);
                            }
                            else if (Pair.Operation == OperationType.EXPAND_DIGITAL)
                            {
                                int namesTotal = Pair.NameListSize;
                                int namesIndex = 0;
                                do
                                {
                                    stream = new Stream(Pair.GetName(namesIndex), new bool[totalRows], Pair.Visible);
                                    stream.Type = "Digital";
                                    GlobalParams.Streams.AddStream(stream);
                                    namesIndex++;
                                } while (namesIndex < namesTotal);
                            }
                            else
                            {
                                stream = new Stream(Pair.GetName(0), new float[totalRows], Pair.Visible);
                                // After attachment, these link names come back through
                                // ScaleSignalClass.LinkName and LinkName_DCSecondPole.
                                stream.LinkName = Pair.MergeName;
                                stream.LinkName_DCSecondPole = Pair.SumName;
                                GlobalParams.Streams.AddStream(stream);

                                // With raw_data set, the stream is still created and filled but
                                // gets no scaling or DSP.
                                if (!raw_data)
                                {
                                    // An override equal to 1 counts as unset, so the 60 Hz and
                                    // shunt values replace Scale only when they differ from 1.
                                    float scale_factor = Pair.Scale;
                                    if (GlobalParams.NetFrequency == 60 && Pair.Scale60 != 1)
                                    {
                                        scale_factor = Pair.Scale60;
                                    }
                                    if (GlobalParams.bIsDC)
                                    {
                                        if (GlobalParams.nSlaveId == 0x11)
                                        {
                                            //Expert-Eagle DC
                                            scale_factor = 910.2222F;
                                            // This changes the shared channel definition itself,
                                            // not just this stream.
                                            Pair.Operation = OperationType.INTEGRATE;
                                        }
                                        else if ((GlobalParams.DCShuntSize == 15) && (Pair.ScaleShunt15 != 1))
                                            scale_factor = Pair.ScaleShunt15;
                                        else if ((GlobalParams.DCShuntSize == 20) && (Pair.ScaleShunt20 != 1))
                                            scale_factor = Pair.ScaleShunt20;
                                    }
                                    if (!GlobalParams.bIsDC)
                                    {
                                        if (Pair.MultByIn)
                                        {
                                            // For example, Scale 100 with NominalCurrent 10 gives
                                            // 100 / 14.1, about 7.09.
                                            scale_factor = scale_factor / (GlobalParams.NominalCurrent * 1.41f);
                                        }
                                        else
                                        {
                                            // The multiply runs before the divide and both are in
                                            // float, so a factor of 1.0 becomes about 1.388 with
                                            // no integer truncation.
                                            if (Pair.Operation == OperationType.SCALE_BY_FACTOR && (GlobalParams.nSlaveId == 0x54 || GlobalParams.nSlaveId == 0x55 || GlobalParams.nSlaveId == 0x56)
                                                    && (GlobalParams.nSWMajor > 2 || (GlobalParams.nSWMajor == 2 && GlobalParams.nSWMinor >= 5)))
                                            {
                                                // Listed slaves need version 2.5 or later; the
                                                // ratio is applied only to
                                                // Scale operations.
                                                scale_factor = scale_factor * 726 / 523;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Pair.MultByIn)
                                        {
                                            // For DC, the factor is divided by the nominal current
                                            // alone, without the 1.41 used for AC.
                                            scale_factor = scale_factor / GlobalParams.NominalCurrent;
                                        }
                                    }
                                    // Attached streams are processed later by ReadLinesFromFile
                                    // through mydsp.
                                    mydsp.AttachStream(stream, Pair.Operation, scale_factor);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A failed open leaves zero rows, so the read loops cover no rows.
                    totalRows = 0;
                }
                return err;
            }
            else
            {
                return true;
            }
		}

		public void CloseFile()
		{
			// Also stops any running read or write loop at its next check.
			bContinue = false;
			if(file != null)
			{
				file.CloseFile();
				file = null;
			}
		}

		/// <summary>
		/// Raised with the row index after each row is read or written.
		/// </summary>
		public event ProgressEventHandler Progress;

        public event WorkCompleteEventHandler WriteCompleted;
        public event WorkCompleteEventHandler ReadCompleted;
    }

}
