using System.IO;
using System.Reflection;

namespace EkipConnect.Helpers
{
    public static class DocHelper
    {
        /// <summary>
        /// Writes the document embedded in the resources assembly as
        /// EkipConnect.Resources.Docs.&lt;name&gt; to the temporary folder and returns the file's
        /// path, ready for Process.Start. A missing document throws FileNotFoundException.
        /// </summary>
        public static string MakeTempCopy(string name)
        {
            var resource = Assembly.Load("EkipConnect.Resources");
            using (var stream = resource.GetManifestResourceStream("EkipConnect.Resources.Docs." + name))
            {
                if (stream == null)
                    throw new FileNotFoundException(name);

                var path = Path.Combine(PathHelper.Temp, name);
                using (var file = File.Create(path))
                    stream.CopyTo(file);
                return path;
            }
        }
    }
}
