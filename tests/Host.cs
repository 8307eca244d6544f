using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TFlex;
using TFlex.Model;
using TFlex.Model.Model3D;
using Vive;
using Xunit;

// The host's state (TFlex.Application, the VR session) is shared: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The plug-in as the host loads it, with its protected command handler open to the tests.
class TestApplication : Vive.Application
{
   public TestApplication(PluginFactory factory) : base(factory) { }

   public int HelpRequests;

   public void Run(Document document, Command command)
   {
      // The command enum is passed as the integer id the host would send.
      OnCommand(document, (int)command);
   }

   protected override void HelpWindowOpeningEventHandler(HelpWindowOpeningEventArgs args)
   {
      HelpRequests++;
      // Count the request first, then let the plug-in fill the arguments.
      base.HelpWindowOpeningEventHandler(args);
   }
}

class TestFactory : Factory
{
   public override Plugin CreateInstance()
   {
      return new TestApplication(this);
   }
}

// Each test loads the plug-in into the host and closes what it opened.
public abstract class HostTest : IDisposable
{
   /// <summary>
   /// xUnit builds a new instance for each test, so every test loads its own plug-in.
   /// </summary>
   internal readonly TestApplication Plugin = (TestApplication)TFlex.Application.LoadPlugin(new TestFactory());
   private readonly List<Document> documents = new List<Document>();

   internal Document Open(params string[] cameras)
   {
      Document document = TFlex.Application.OpenDocument("Model");
      documents.Add(document);
      foreach (string name in cameras)
         new PerspectiveCamera(document) { Name = name };
      return document;
   }

   internal Document OpenWithSelectedCamera()
   {
      Document document = Open("Camera");
      document.Selection.Select(document.Cameras[0]);
      return document;
   }

   // Runs the action while a modal window is open, closing that window from its message loop.
   internal static List<string> CloseModalWindows(Action action)
   {
      var captions = new List<string>();
      // A Windows Forms timer ticks from the message loop, which a modal window keeps running. So
      // the tick fires while the action is blocked. Each tick closes the most recently opened
      // form.
      using (var timer = new Timer { Interval = 100 })
      {
         timer.Tick += (sender, e) =>
         {
            if (System.Windows.Forms.Application.OpenForms.Count == 0)
               return;
            Form form = System.Windows.Forms.Application.OpenForms[System.Windows.Forms.Application.OpenForms.Count - 1];
            // The help state is read while the window is still open.
            captions.Add(form.Text + " / help state " + HelpPathInfo.HelpState);
            form.Close();
         };
         timer.Start();
         action();
      }
      return captions;
   }

   public void Dispose()
   {
      // Documents close before the plug-in unloads, so its closing handlers still run.
      foreach (Document document in documents)
         TFlex.Application.CloseDocument(document);
      TFlex.Application.UnloadPlugin(Plugin);
   }
}
