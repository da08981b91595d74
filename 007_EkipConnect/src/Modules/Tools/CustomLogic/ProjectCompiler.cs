/*
 * Moves a project's PLC program between the project and a custom logic provider, passing progress
 * and cancellation straight through. Upload sends the text from GetProgram; download stores the
 * received text with SetProgram.
 */
using EkipConnect.Models.CustomLogic;
using System;
using System.Threading;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public static class ProjectCompiler
    {
        public static void UploadLogic(Project project, ICustomLogicProvider provider, IProgress<LoadProgress> progress, CancellationToken token)
        {
            provider.UploadPlcProgram(project.GetProgram(), progress, token);
        }

        public static void DownloadLogic(Project project, ICustomLogicProvider provider, IProgress<LoadProgress> progress, CancellationToken token)
        {
            string text = provider.DownloadPlcProgram(progress, token);
            project.SetProgram(text);
        }
    }
}
