// Stand-in for the serial boot loader of the devices that Models/Firmware/GardetixUpdater.cs
// updates (Ekip Touch, XT, Ekip UP, TruONE, Titan, ITS2), on the stand-in's Modbus RTU line. A
// module of the descriptor's swupdate section enters it when its "Boot commands" action is written,
// or, for a recovery, the first one after the start sequence CR CR ESC Q. Then "X" answers [I1],
// the command ("1" or "2") [I2], "P" erases the image and answers [I3]; each Intel HEX record is
// checked ([E2] on a wrong checksum, [E3] on a line not starting with ':'), kept and answered by
// ACK, one for each block of lines instead where the module's ackchecking is
// ExactlyOneAckPerBlock; the end-of-file record answers [I4] and "Q" leaves the boot loader. The
// image is kept in the temp folder as standin-firmware-<fwidentifier>.hex; the module's "CRC"
// register then holds the CRC-16/XMODEM of its data bytes, and its "SW version" and "SW subversion"
// the version that the image names in its data as the file names do ("_vMM_mm_bb").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DeviceStandIn
{
    public class BootLoader
    {
        private class Module
        {
            public XElement Info, Boot, Crc, Version, Subversion;
        }

        private readonly ModbusSlave _slave;
        private readonly List<Module> _modules = new List<Module>();
        private Module _module;
        private string _text = "", _received = "";
        private StringBuilder _image;
        private MemoryStream _data;
        private int _unacknowledged;

        /// <summary>
        /// The modules of a descriptor's swupdate section; their versions read the slave's firmware
        /// version (subversion 0) until an image names another.
        /// </summary>
        public BootLoader(ModbusSlave slave, XElement swupdate)
        {
            _slave = slave;
            foreach (var info in swupdate.Descendants().Where(x => x.Element("fwidentifier") != null))
            {
                string name = (string)info.Element("name");
                var properties = swupdate.Elements("variablegroup").FirstOrDefault(x => (string)x.Element("name") == name + " properties");
                Func<string, XElement> variable = id => properties?.Elements("variable").FirstOrDefault(x => (string)x.Element("name") == id);
                _modules.Add(new Module
                {
                    Info = info,
                    Boot = swupdate.Elements("actiongroup").Where(x => (string)x.Element("name") == "Boot commands").Elements("action").FirstOrDefault(x => (string)x.Element("name") == name),
                    Crc = variable("CRC"),
                    Version = variable("SW version"),
                    Subversion = variable("SW subversion")
                });
                setVersion(_modules.Last(), slave.FirmwareVersion.Major, slave.FirmwareVersion.Minor, 0);
            }
        }

        /// <summary>True while a module is in the boot loader.</summary>
        public bool Active => _module != null;

        /// <summary>
        /// Registers written over Modbus: a module's boot command puts it in the boot loader.
        /// </summary>
        public void Written(short[] registers, int address, int count)
        {
            var module = _modules.FirstOrDefault(x => x.Boot != null && (int)x.Boot.Element("writeAddressSTD") is int boot
                && boot >= address && boot < address + count && registers[boot] == (int)x.Boot.Element("value"));
            if (module == null)
                return;
            Leave();
            _module = module;
        }

        /// <summary>
        /// Bytes received on the line outside a Modbus frame; returns the answer, or null.
        /// </summary>
        public byte[] Take(byte[] bytes, int length, bool blockEnded)
        {
            string text = Encoding.ASCII.GetString(bytes, 0, length);
            if (_module == null)
            {
                _received = (_received + text).Substring(Math.Max(0, _received.Length + text.Length - 4));
                if (_received != "\r\r\x1BQ" || _modules.Count == 0)
                    return null;
                _module = _modules[0];
                _received = "";
                Console.WriteLine($"Boot loader: recovery of {_module.Info.Element("name").Value}");
                return null;
            }
            if (_image == null)
            {
                string answer = text.Contains("X") ? "[I1]" : text.Contains("1") || text.Contains("2") ? "[I2]" : "";
                if (text.Contains("P"))
                {
                    _image = new StringBuilder();
                    _data = new MemoryStream();
                    _unacknowledged = 0;
                    answer += "[I3]";
                }
                if (text.Contains("Q"))
                    Leave();
                return Encoding.ASCII.GetBytes(answer);
            }
            return Encoding.ASCII.GetBytes(records(text, blockEnded));
        }

        private string records(string text, bool blockEnded)
        {
            var answer = new StringBuilder();
            bool perBlock = (string)(_module.Info.Element("ackchecking") ?? _module.Info.Parent.Element("ackchecking")) == "ExactlyOneAckPerBlock";
            _text = (_text + text).TrimStart('\r', '\n');
            while (_text.Length > 0)
            {
                if (_text == "Q")
                {
                    finish();
                    return "";
                }
                if (_text[0] != ':')
                {
                    _text = "";
                    return "[E3]";
                }
                if (_text.Length < 3)
                    break;
                int length = 11 + 2 * int.Parse(_text.Substring(1, 2), NumberStyles.HexNumber);
                if (_text.Length < length)
                    break;
                string record = _text.Substring(0, length);
                _text = _text.Substring(length).TrimStart('\r', '\n');
                byte[] bytes = Enumerable.Range(0, length / 2).Select(i => byte.Parse(record.Substring(1 + 2 * i, 2), NumberStyles.HexNumber)).ToArray();
                if (bytes.Sum(x => x) % 256 != 0)
                    return answer + "[E2]";
                _image.Append(record).Append('\n');
                if (bytes[3] == 0)
                    _data.Write(bytes, 4, bytes[0]);
                _unacknowledged++;
                if (!perBlock)
                    answer.Append('\u0006');
                if (bytes[3] == 1)
                    answer.Append("[I4]");
            }
            if (perBlock && _unacknowledged > 0 && _text.Length == 0 && blockEnded)
            {
                answer.Insert(0, '\u0006');
                _unacknowledged = 0;
            }
            return answer.ToString();
        }

        /// <summary>
        /// "Q": keeps the image, and the module answers its CRC and the version it names.
        /// </summary>
        private void finish()
        {
            string name = (string)_module.Info.Element("fwidentifier");
            string path = Path.Combine(Path.GetTempPath(), "standin-firmware-" + name + ".hex");
            File.WriteAllText(path, _image.ToString());
            ushort crc = FirmwareReceiver.Crc16(_data.ToArray(), 0, (int)_data.Length);
            if (_module.Crc != null)
                _slave.SetRegisters((int)_module.Crc.Element("readAddressSTD"), (short)crc);
            var version = Regex.Match(Encoding.ASCII.GetString(_data.ToArray()), @"_v(\d\d)_(\d\d)_(\d\d)");
            if (version.Success)
                setVersion(_module, int.Parse(version.Groups[1].Value), int.Parse(version.Groups[2].Value), int.Parse(version.Groups[3].Value));
            Console.WriteLine($"Firmware of {_module.Info.Element("name").Value}: {_image.ToString().Count(x => x == '\n')} lines kept in {path}, CRC 0x{crc:X4}{(version.Success ? ", " + version.Value : "")}");
            Leave();
        }

        /// <summary>
        /// Leaves the boot loader ("Q"), or what an update that was broken off left there.
        /// </summary>
        private void Leave()
        {
            _module = null;
            _image = null;
            _text = "";
        }

        /// <summary>
        /// Text variables read "major.minor" and "build"; numbers major*256+minor and build.
        /// </summary>
        private void setVersion(Module module, int major, int minor, int build)
        {
            if (module.Version != null)
                _slave.SetRegisters((int)module.Version.Element("readAddressSTD"), module.Version.Element("list") != null
                    ? RegisterMap.text($"{major}.{minor}", module.Version) : new[] { (short)(major << 8 | minor) });
            if (module.Subversion != null)
                _slave.SetRegisters((int)module.Subversion.Element("readAddressSTD"), module.Subversion.Element("list") != null
                    ? RegisterMap.text(build.ToString(), module.Subversion) : new[] { (short)build });
        }
    }
}
