/*
 * Parses and writes datalogger text files. In read mode the constructor runs GetHeader. GetHeader
 * walks a fixed sequence of labelled header lines. It stores most values in the static
 * GlobalParams and keeps the channel flags, address and slave id in this object. It then counts
 * the data lines and rewinds to the first one. ExtractDataLine then returns one line at a time as
 * Int16 values through ParseNumbers and ParseNumber. All reading goes through ReadLine, which
 * works on raw bytes and treats CR, LF and empty lines itself. In write mode only SetHeader and
 * WriteLine apply, and CloseFile releases whichever stream is open.
 */
using System;
using System.IO;
using System.Collections;
using GlobalObjects;
using System.Globalization;


namespace DataloggerNameSpace
{
	/// <summary>
	/// Clasa folosita pentru Parsarea fisierelor datalogger.
	/// </summary>
	public class DataFile
	{
     #region Marimi membru
		/// <summary>
		/// Selects in the constructor whether an existing file is opened for header parsing and
		/// line reading, or a file is created for WriteLine output.
		/// </summary>
		public enum Operation
		{
			Read,
			Write
		}

     /// <summary>
     /// Longest token ParseNumber collects for one number; a longer run of characters is split into
     /// several tokens.
     /// </summary>
     private const int maxChar = 7;
     private FileStream reader;
     private FileStream writer;
     private string fileName;
     /// <summary>
     /// Scratch buffer for ReadLine, 256 chars to match its per-call limit; allocated only in read
     /// mode once the file has opened.
     /// </summary>
     private char[] buffer;
     /// <summary>
     /// Stays true until GetHeader reaches the data section or a write-mode file is created;
     /// exposed through Error and checked by Dump.
     /// </summary>
     private bool bError;
     /// <summary>
     /// Byte offset of the first data line, saved so the sample count can rewind there.
     /// </summary>
     private long filePos;
     private bool isVoltageUnitPresent = true;
     /// <summary>
     /// The channel flags start true and are cleared only when their header line reads exactly NOT
     /// PRESENT.
     /// </summary>
     private bool hasL1 = true;
     private bool hasL2 = true;
     private bool hasL3 = true;
     private bool hasNe = true;
     private byte address;
     private byte slaveId;
     #endregion
     #region Proprietati publice

     public string Name
     {
        get {return fileName;}
     }

     public bool HasL1
     {
       get {return hasL1;}
     }

     public bool HasL2
     {
       get {return hasL2;}
     }

     public bool HasL3
     {
       get {return hasL3;}
     }

     public bool HasNeutral
     {
       get {return hasNe;}
     }

     public bool HasVoltageUnit
     {
       get {return isVoltageUnitPresent;}
     }

     #endregion

     /// <summary>
     /// In read mode a missing file throws nothing: bError stays true and Name stays null. An
     /// exception from GetHeader, such as a non-numeric Address, closes the stream before it
     /// propagates. In write mode File.Create creates or truncates the file.
     /// </summary>
     public DataFile(string fileName,Operation op)
     {
      bError = true;
      if (op == Operation.Read)
      {
        if (System.IO.File.Exists(fileName))
        {
          reader = File.OpenRead (fileName);
          if (reader != null)
          {
            this.fileName = fileName;
            buffer = new char[256];
            try
            {
              GetHeader();
            }
            catch
            {
              reader.Close();
              throw;
            }
          }
        }
      }
      else
      {
        writer = File.Create(fileName);
        if (writer != null)
          bError = false;
      }
    }
     #region Metode Publice

     /// <summary>
     /// Either stream may be null depending on the mode, hence the separate checks.
     /// </summary>
     public void CloseFile()
     {
      if (reader != null)
        reader.Close();
      if (writer != null)
        writer.Close();
     }

     // header data
     public void SetHeader(string text)
     {
      WriteLine(text);
     }

     /// <summary>
     /// The header layout is fixed. Five lines are skipped and the sixth holds Unit Name; from then
     /// on each field sits on every second line. For each field the code finds the label, drops
     /// everything through its end, and trims tabs, newlines and asterisks. A missing label sets
     /// str to null, which makes every later step skip, so later GlobalParams values stay untouched
     /// and bError stays true.
     /// </summary>
     private void GetHeader()
     {
      string str = null;
      char[] sep = {'\t','\n','*'};
      int pos = 0;
      str = ReadLine();
      if (str != null)
        str = ReadLine();
      if (str != null)
        str = ReadLine();
      if (str != null)
        str = ReadLine();
      if (str != null)
        str = ReadLine(); 
      if (str != null)
        str = ReadLine(); // Unit Name
      if (str != null)
        pos = str.IndexOf("Unit Name");
      // Only pos > 0 counts as found, so a label at column 0 is treated as missing. Example
      // "*Address\t2": pos is 1, Remove(0,8) leaves "\t2", trimming gives "2", and address becomes
      // 2.
      if (pos > 0)
      {
        GlobalParams.DeviceName = str.Remove(0,pos+9);
        GlobalParams.DeviceName = GlobalParams.DeviceName.Trim(sep);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine();
        str = ReadLine(); // Address            2  
      }
      // When str is already null, pos is forced to 0 so this field also counts as missing and the
      // null carries on.
      pos = (str != null) ? str.IndexOf("Address") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 7);
        str = str.Trim(sep);
        // Convert.ToByte throws on text that is not a number from 0 to 255; the exception reaches
        // the constructor, which closes the file.
        address = Convert.ToByte(str);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine();
        str = ReadLine(); // Slave ID            5 
      }
      pos = (str != null) ? str.IndexOf("Slave ID") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 8);
        str = str.Trim(sep);
        slaveId = Convert.ToByte(str);
        GlobalParams.nSlaveId = slaveId;
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // CB Tag Name
      }
      pos = (str != null) ? str.IndexOf("CB Tag Name") : 0;
      if (pos > 0)
      {
        GlobalParams.CBTagName = str.Remove(0,pos + 11);
        GlobalParams.CBTagName = GlobalParams.CBTagName.Trim(sep);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); // 
        str = ReadLine(); // Log date        30.MAR.2006  
      }
      pos = (str != null) ? str.IndexOf("Log Date") : 0;
      if (pos > 0)
      {
        GlobalParams.Date = str.Remove(0,pos + 8);
        GlobalParams.Date= GlobalParams.Date.Trim(sep);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Log time        12: 34: 37  
      }
      pos = (str != null) ? str.IndexOf("Log Time") : 0;
      if (pos > 0)
      {
        GlobalParams.Time = str.Remove(0,pos + 8);
        GlobalParams.Time = GlobalParams.Time.Trim(sep);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Operator name
      }
      pos = (str != null) ? str.IndexOf("Operator Name") : 0;
      if (pos > 0)
      {
        GlobalParams.OperatorName = str.Remove(0,pos + 13);
        GlobalParams.OperatorName = GlobalParams.OperatorName.Trim(sep);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Notes        
      }
      pos = (str != null) ? str.IndexOf("Notes") : 0;
      if (pos > 0)
      {
        GlobalParams.Notes = str.Remove(0,pos + 5);
        GlobalParams.Notes = GlobalParams.Notes.Trim(sep);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Sampling Freq (Hz)    48 
      }
      pos = (str != null) ? str.IndexOf("Sampling Freq") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 13);
        str = str.Trim(sep);
        GlobalParams.SamplingFrequency = Convert.ToUInt16(str);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Net Freq (Hz)    50    
      }
      pos = (str != null) ? str.IndexOf("Net Freq") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 8);
        str = str.Trim(sep);
        GlobalParams.NetFrequency = Convert.ToUInt16(str);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Nominal current         400  
      }
      pos = (str != null) ? str.IndexOf("Nominal Curr") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 12);
        str = str.Trim(sep);
        GlobalParams.NominalCurrent = Convert.ToUInt16(str);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Voltage Unit
      }
      pos = (str != null) ? str.IndexOf("Voltage Unit") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 12);
        str = str.Trim(sep);
        // PRESENT keeps the default and NOT PRESENT clears the flag. Any other text is read as a
        // nominal voltage using invariant culture, so "0.4" needs a dot. Text that fails to parse,
        // or any value not above zero, leaves NominalVoltage unchanged.
        if (str == "NOT PRESENT")
        {
          isVoltageUnitPresent = false;
        }
        else if (str != "PRESENT")
        {
          float fvoltage = 0;
            try
            {
              fvoltage = (float)Convert.ToDouble(str,System.Globalization.NumberFormatInfo.InvariantInfo);
            }
          catch (FormatException)
          {
            fvoltage = 0;
          }
          if (fvoltage > 0)
            GlobalParams.NominalVoltage = fvoltage;
        }

      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Channel L1 input tag name   PW1 
      }
      pos = (str != null) ? str.IndexOf("Channel L1") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 10);
        str = str.Trim(sep);
        if (str == "NOT PRESENT")
        {
          hasL1 = false;
        }
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Channel L2 input tag name   PW2 
      }
      pos = (str != null) ? str.IndexOf("Channel L2") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 10);
        str = str.Trim(sep);
        if (str == "NOT PRESENT")
        {
          hasL2 = false;
        }
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Channel L3 input tag name   PW3 
      }
      pos = (str != null) ? str.IndexOf("Channel L3") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 10);
        str = str.Trim(sep);
        if (str == "NOT PRESENT")
        {
          hasL3 = false;
        }
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // Channel Ne input tag name   PW4  
      }
      pos = (str != null) ? str.IndexOf("Channel Ne") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 10);
        str = str.Trim(sep);
        if (str == "NOT PRESENT")
        {
          hasNe = false;
        }
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // DC shunt size        200   
      }
      pos = (str != null) ? str.IndexOf("DC shunt") : 0;
      // Number of lines skipped between the last header field and the data.
      int nLeft =0; // cate linii mai sunt de citit
      // The DC poles, DC sensors and SW version reads are nested inside this branch. When the DC
      // shunt label is missing, str keeps the current line and is not nulled, so the TU SN search
      // still goes on two lines further.
      if (pos > 0)
      {
        str = str.Remove(0,pos + 8);
        str = str.Trim(sep);
        GlobalParams.DCShuntSize = Convert.ToUInt16(str);
      
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // DC poles        2  
      }
      pos = (str != null) ? str.IndexOf("DC poles") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 8);
        str = str.Trim(sep);
        GlobalParams.nDCNumberOfPoles = Convert.ToUInt16(str);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // DC sensors        0  
      }
      pos = (str != null) ? str.IndexOf("DC sensors") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 10);
        str = str.Trim(sep);
        GlobalParams.nDCNumberOfSensors = Convert.ToUInt16(str);
      }
      else
        str = null;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // SW version        1.39   
      }
      pos = (str != null) ? str.IndexOf("SW version") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 10);
        str = str.Trim(sep);
        // Example "1.39": pos is 1, major becomes 1 and minor 39. Without a dot neither part is
        // stored.
        pos = str.IndexOf(".");
        if (pos > 0)
        {
          GlobalParams.nSWMajor = Convert.ToUInt16(str.Substring(0,pos));
          GlobalParams.nSWMinor = Convert.ToUInt16(str.Substring(pos+1));
          nLeft = 3;
        }
        else
          nLeft = 1;
      }
      else
        nLeft = 1;
      }
      else
        nLeft = 1;
      if (str != null)
      {
        str = ReadLine(); 
        str = ReadLine(); // TU SN             66
      }
      pos = (str != null) ? str.IndexOf("TU SN") : 0;
      if (pos > 0)
      {
        str = str.Remove(0,pos + 5);
        GlobalParams.TripUnitSN = str.Trim(sep);
        // This value replaces whatever the SW version branch set, so nLeft ends at 3 when a TU SN
        // line is found and at 1 otherwise.
        nLeft = 3;
      }
      else
        nLeft = 1;
      // Stops early if a null appears, which then also blocks the sample count below.
      for (int i=0;i< nLeft;i++)
        if (str != null)
          str = ReadLine(); 
      if (str != null)
      {
        // get total number of samples;
        bError = false;
        // ReadLine returns null for both an empty line and end of file, so counting stops at
        // whichever comes first. Rewinding to filePos makes ExtractDataLine start at the first
        // data line.
        filePos = reader.Position;
        int nSamples = 0;
        while (ReadLine() != null)
        {
          nSamples++;
        }
        GlobalParams.Samples = nSamples;
        reader.Position = filePos;
      }
     }

     /// <summary>
     /// Needs write mode, because writer is null otherwise. Each char is written as its low byte
     /// without any encoding, and the line ends with CR LF.
     /// </summary>
     public void WriteLine(string text)
     {
      for (int i=0,len=text.Length;i<len;i++)
        writer.WriteByte((byte)text[i]);
      writer.WriteByte((byte)13);
      writer.WriteByte((byte)10);
     }

     /// <summary>
     /// Reads bytes until CR or LF, at most 256 per call. After a terminator it reads one more
     /// byte. LF, CR or 0 is consumed, so CRLF and LFCR count as one break. Any other byte is
     /// pushed back by stepping Position back one. Returns null when no chars were read, either at
     /// end of file or for an empty line. A line longer than 256 bytes comes back in 256-byte
     /// pieces.
     /// </summary>
     private string ReadLine()
     {
      int b = 0;
      int i;
      for (i=0;i<256;i++)
      { 
        b = reader.ReadByte();
        if ((b == 10) || (b == 13))
        {
          b = reader.ReadByte();
          switch (b)
          {
            case 0:
            case 10: 
            case 13: 
              break;
            default:
              if (b > 0)
                reader.Position--;
              break;
          }
          break;
        }
        if (b < 0)
          break;
        buffer[i] = (char)b;
      }
      if (i>0)
        return new string(buffer,0,i);
      return null;
     }
     
     /// <summary>
     /// Each ParseNumber call advances pos by at least one char, so the loop always ends. Example
     /// "12,-5\t300" gives boxed Int16 values 12, -5 and 300.
     /// </summary>
     private ArrayList ParseNumbers(ref string str)
     {
      ArrayList tmp = new ArrayList();
      int pos = 0;
      while (pos < str.Length)
      {
        tmp.Add(ParseNumber(ref str,ref pos));
      }
      return tmp;
     }

     /// <summary>
     /// Collects chars from pos until a tab, comma or space, which is consumed, or until maxChar
     /// chars are read. Text that Convert.ToInt32 rejects becomes 0. That includes letters and the
     /// empty token between two adjacent separators, so "1,,2" yields 1, 0, 2. The cast to Int16 is
     /// unchecked and wraps, so 40000 becomes -25536.
     /// </summary>
     private Int16 ParseNumber(ref string str, ref int pos)
     {
      int len = 0;
      char c;
      char[] buff = new char[maxChar];
      bool endOfNumber = false;
      while (!endOfNumber && (pos < str.Length) && (len < maxChar))
      {
        c = str[pos];
        switch (c)
        {
          case '\t': 
          case ',': 
          case ' ':
            endOfNumber = true;
            break;
          default: 
            buff[len] = c;
            len++;
            break;
        }
        pos++;
      }
      string temp = new string(buff,0,len);
      int rez = 0;
      try
      {
          rez = Convert.ToInt32(temp);
      }
      catch 
      {
        rez = 0;
      }
      Int16 res = (Int16)rez;
       return res;
     }
    
     /// <summary>
     /// Returns null at end of file or at an empty line; meant for read mode once Error is false.
     /// </summary>
     public ArrayList ExtractDataLine()
     {
      string str;
      str = ReadLine();
      if (str != null)
        return ParseNumbers(ref str);
      return null;
     }

     #endregion

     public bool Error
     {
      get {return bError;}
     }

     /// <summary>
     /// Appends to str rather than replacing it; on a header error only "Header error" is added.
     /// </summary>
     public void Dump(ref string str)
     {
      if (bError)
      {
        str = str + "Header error\n";
        return;
      }
      str = str+"Datalogger File\n-----------------\nName: ";
      str += fileName+"\n";
      str += "Device Name: "+GlobalParams.DeviceName+"\n";
      str += "Address: "+address.ToString()+"\n";
      str += "Slave Id: "+slaveId.ToString()+"\n";
      str += "Log date: "+GlobalParams.Date+"\n";
      str += "Samplig frequency: "+GlobalParams.SamplingFrequency.ToString()+"\n";
      str += "Net frequency: " +GlobalParams.NetFrequency.ToString()+"\n";
      str += "In current: "+GlobalParams.NominalCurrent.ToString()+"\n";
      str +="Read header Ok\n";
      str += "Total number of samples: "+GlobalParams.Samples.ToString()+"\n";
     }
  }
}
