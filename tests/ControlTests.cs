using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ME;
using Xunit;

public class ControlTests
{
    class ClickedAd : SelriLor.SelriLor
    {
        public void ClickNow() { OnClick(EventArgs.Empty); }
    }

    class PointedButton : MEButtonNew
    {
        public void PointerEnters() { OnMouseEnter(EventArgs.Empty); }
        public void PointerPresses() { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)); }
        public void PointerReleases() { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)); }
        public void PointerLeaves() { OnMouseLeave(EventArgs.Empty); }
    }

    [Fact]
    public void AdClickOpensTheSponsorsAddressInTheBrowser()
    {
        string log = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("BROWSER_STUB_LOG", log);
        new ClickedAd().ClickNow();
        for (int i = 0; i < 100 && new FileInfo(log).Length == 0; i++) Thread.Sleep(50);
        Assert.Equal("http://adsponsor.example\n", File.ReadAllText(log));
    }

    [Fact]
    public void ButtonShowsTheImageOfThePointersState()
    {
        Image rest = new Bitmap(1, 1), hover = new Bitmap(1, 1), press = new Bitmap(1, 1);
        PointedButton button = new PointedButton { Image1 = rest, Image2 = hover, Image3 = press };
        Assert.Same(rest, button.Image);
        button.PointerEnters();
        Assert.Same(hover, button.Image);
        button.PointerPresses();
        Assert.Same(press, button.Image);
        button.PointerReleases();
        Assert.Same(hover, button.Image);
        button.PointerLeaves();
        Assert.Same(rest, button.Image);
    }
}
