/*
 * Holds an image file's raw bytes in memory. ReadBytes loads them from a path, WriteBytes writes
 * them out, and ToImage turns them into a System.Drawing image. Dispose drops the byte array.
 */
using System;
using System.Drawing;
using System.IO;

namespace EkipConnect.Models.CustomLogic
{
    public class ImageElement : Element, IDisposable
    {
        private byte[] _allBytes;
        private string _imagePath;

        public ImageElement():base()
        {

        }
        public ImageElement(string id):base(id)
        {

        }

        public string ImageName { get; set; }

        public string ImagePath
        {
            get
            {
                return _imagePath;
            }

        }
        /// <summary>
        /// Size and WriteBytes need ReadBytes to have run first, because _allBytes starts out null.
        /// </summary>
        public int Size
        {
            get
            {
                return _allBytes.Length;
            }
        }
        public void ReadBytes(string path)
        {
            _imagePath = path;
            _allBytes = File.ReadAllBytes(path);
        }

        public void WriteBytes(string path)
        {
            File.WriteAllBytes(path, _allBytes);
        }

        public Image ToImage()
        {
            if (_allBytes != null)
            {
                // The stream is left open because an Image created by Image.FromStream needs its
                // stream for as long as the image is used.
                var ms = new MemoryStream(_allBytes);
                var img = Image.FromStream(ms);
                return img;
            }
            else
                return null;
        }

        protected virtual void Dispose(bool disposing)
        {
            _allBytes = null;

        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
