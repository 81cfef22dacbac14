// A short example that runs the parts under Mono: MEButtonNew, SelriLor, and HTTSLib's
// TextToSpeech with the stand-in from stubs/ in place of the COM object.
using System;
using System.Drawing;
using System.Windows.Forms;

class Example : Form
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Example());
    }

    static Bitmap Placeholder(int width, int height, Color color)
    {
        Bitmap image = new Bitmap(width, height);
        using (Graphics graphics = Graphics.FromImage(image)) graphics.Clear(color);
        return image;
    }

    Example()
    {
        Text = "Example";
        ClientSize = new Size(320, 150);

        ME.MEButtonNew button = new ME.MEButtonNew { Location = new Point(10, 10), Size = new Size(80, 30) };
        button.Image1 = Placeholder(80, 30, Color.SteelBlue);
        button.Image2 = Placeholder(80, 30, Color.LightSkyBlue);
        button.Image3 = Placeholder(80, 30, Color.Navy);

        SelriLor.SelriLor ad = new SelriLor.SelriLor { Location = new Point(110, 15), Image = Placeholder(62, 20, Color.Gold) };

        HTTSLib.TextToSpeech speech = new Stubs.TextToSpeechStandIn();
        TextBox text = new TextBox { Location = new Point(10, 60), Width = 200, Text = "Hello" };
        Button speak = new Button { Location = new Point(220, 58), Text = "Speak" };
        Label state = new Label { Location = new Point(10, 100), AutoSize = true };
        speech.SpeakingStarted += () => state.Text = "Speaking started";
        speech.SpeakingDone += () => state.Text += ", speaking done";
        speak.Click += (sender, e) => speech.Speak(text.Text);

        Controls.AddRange(new Control[] { button, ad, text, speak, state });
    }
}
