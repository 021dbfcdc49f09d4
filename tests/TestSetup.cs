using System;
using System.ComponentModel;
using System.IO;
using Microsoft.VisualBasic;
using My.Acad.Introp;
using TerrainLib;
using Xunit;

// BL keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TerrainTool.Tests
{
    /// <summary>
    /// Connects BL to a fresh stand-in as the program does, and gives a worker and a scratch
    /// folder.
    /// </summary>
    internal static class TestSetup
    {
        public static AcadApplication NewDrawing()
        {
            BL.objACAD = (AcadApplication)Interaction.CreateObject("AutoCAD.Application");
            return BL.objACAD;
        }

        public static BackgroundWorker Worker()
        {
            return new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "terrain-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
