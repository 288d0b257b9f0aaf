using System.Diagnostics;
using System.Net.Sockets;
using Magic_Keys_v3;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What the tests share: the main window as Program starts it, command-server clients, clicks, the
// answer to an InputBox, and the terminal's stand-in.
static class Keys
{
    public static Form1 StartForm1()
    {
        QuickStorage.SetDoNotShowIntro(true);
        var form = new Form1("normalState");
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static StreamReader Connect()
    {
        var client = new TcpClient("127.0.0.1", 25697);
        client.ReceiveTimeout = 5000;
        Thread.Sleep(200); // let the server accept the client before anything is sent
        return new StreamReader(client.GetStream());
    }

    public static void Click(Form form, string button)
    {
        ((Button)form.Controls[button]).PerformClick();
        Application.DoEvents();
    }

    public static string Shown(Form1 form) => form.Controls["lastKeyLabel"].Text;

    // Types the answer into the InputBox with this title and presses OK, once the box is open.
    public static void AnswerInputBox(string title, string answer)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
            if (box == null) return;
            timer.Stop();
            box.Controls.OfType<TextBox>().Single().Text = answer;
            box.DialogResult = DialogResult.OK;
        };
        timer.Start();
    }
}

// A process that a test starts, its output read as it comes, running until disposed.
class Running : IDisposable
{
    private readonly Process process;

    public Running(string file, string arguments = "")
    {
        process = Process.Start(new ProcessStartInfo(file, arguments)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        });
    }

    public bool HasExited => process.HasExited;

    public string ReadLine(int milliseconds = 5000)
    {
        Task<string> line = process.StandardOutput.ReadLineAsync();
        return line.Wait(milliseconds) ? line.Result : null;
    }

    public bool PrintsWithin(int milliseconds)
    {
        Task<int> read = process.StandardOutput.ReadAsync(new char[1], 0, 1);
        return read.Wait(milliseconds) && read.Result > 0;
    }

    public void Dispose()
    {
        if (!process.HasExited) process.Kill();
        process.Dispose();
    }
}

// The trading terminal's stand-in.
sealed class Terminal : Running
{
    public Terminal() : base(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "terminal"))
    {
        Assert.Equal("connected", ReadLine());
        Thread.Sleep(200); // let the server accept it before anything is sent
    }
}
