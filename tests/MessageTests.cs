using Xunit;

public class MessageTests : HostTest
{
   [Fact]
   public void MessagesShowTheStringUnderTheirTypesCaption()
   {
      bool[] results = new bool[4];
      var shown = CloseModalWindows(() =>
      {
         results[0] = Module1.ShowMessageBox("VR_CreateCameraFailed", MessageType.Error, true);
         results[1] = Module1.ShowMessageBox("VR_CreateCameraFailed", MessageType.Warning, true);
         results[2] = Module1.ShowMessageBox("VR_CreateCameraFailed", MessageType.Info, true);
         results[3] = Module1.ShowMessageBox("VR_CreateCameraFailed", MessageType.Error, false);
      });

      // Passing false leaves the caption empty. A box closed by the timer returns false.
      Assert.Equal(new[] { "Error / help state 0", "Warning / help state 0", "Information / help state 0", " / help state 0" }, shown);
      Assert.All(results, Assert.False);
   }
}
