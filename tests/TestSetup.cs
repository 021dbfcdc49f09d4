using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using My.Acad.Introp;
using TerrainLib;
using Xunit;

// BL keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TerrainTool.Tests
{
    /// <summary>
    /// Connects BL to a fresh stand-in as the program does, and gives a worker, a scratch
    /// folder, the drawing's entities and the form's private members.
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

        /// <summary>
        /// The entities of one type in the drawing, selected as the program selects them.
        /// </summary>
        public static List<T> Drawn<T>(string type)
        {
            AcadSelectionSet set = BL.CreateSelectionSet("Test");
            set.SelectOnScreen(new short[] { 0 }, new object[] { type });
            return set.Cast<T>().ToList();
        }

        /// <summary>
        /// Runs the action with the drawing written to a new file, and gives that file's path.
        /// </summary>
        public static string WritingDrawing(Action action)
        {
            string drawing = Path.Combine(NewFolder(), "out.txt");
            Environment.SetEnvironmentVariable("ACAD_DRAWING_OUT", drawing);
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("ACAD_DRAWING_OUT", null);
            }
            return drawing;
        }

        /// <summary>
        /// Runs the action, closes each message box or dialog that it shows with the answer,
        /// and gives the last message box's text (Mono's message box is a form that keeps it in
        /// msgbox_text).
        /// </summary>
        public static string ShownMessage(Action action, DialogResult answer = DialogResult.OK)
        {
            string text = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box == null)
                        return;
                    if (box.GetType().Name == "MessageBoxForm")
                        text = (string)Field(box, "msgbox_text");
                    box.DialogResult = answer;
                };
                timer.Start();
                action();
            }
            return text;
        }

        /// <summary>
        /// Runs the action under a culture that writes a half as 0,5.
        /// </summary>
        public static void UnderCommaCulture(Action action)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                action();
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Runs a form's worker job that fails, then its completed handler with that error, as
        /// the worker does, and gives the message that the handler shows.
        /// </summary>
        public static string FailedRun(object form, string worker, object argument = null)
        {
            Exception error = Assert.Throws<TargetInvocationException>(() => Call(form, worker + "_DoWork", Worker(), new DoWorkEventArgs(argument))).InnerException;
            return ShownMessage(() => Call(form, worker + "_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, error, false)));
        }

        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // A form's private field, read or set, and its private method called, as its events do.
        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, Private).GetValue(owner);
        }

        public static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Private).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] arguments)
        {
            return owner.GetType().GetMethod(method, Private).Invoke(owner, arguments);
        }
    }
}
