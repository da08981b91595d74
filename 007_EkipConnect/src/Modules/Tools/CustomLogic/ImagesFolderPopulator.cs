using System.IO;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Writes the images of a system project into the images folder of its package, each under
    /// its image name.
    /// </summary>
    public static class ImagesFolderPopulator
    {
        public static void WriteImagesFolder(SystemProject systemProject, string imagesFolderPath)
        {
            Directory.CreateDirectory(imagesFolderPath);
            foreach (var image in systemProject.Images)
            {
                image.WriteBytes(Path.Combine(imagesFolderPath, Path.GetFileName(image.ImageName)));
            }
        }
    }
}
