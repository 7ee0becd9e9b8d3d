using System.IO;
using System.Linq;
using Xunit;

namespace LLJoyGUI.Tests
{
    public class LifecycleTests
    {
        [Fact]
        public void StartBeginsTheRuntimeAndShowsTheSharewareNotice()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    Assert.Equal("Initialized successfully.", app.Status);
                    Assert.Contains("This software is a shareware.", app.Messages.FirstOrDefault() ?? "");
                    Assert.True(File.Exists(app.DataPath));
                    Assert.Contains("start", app.Log);
                    System.Console.WriteLine(app.Log);
                }
            });
        }
    }
}
