using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Starts a program through its Main, as a person does, and drives its window from inside the
/// program's message loop; reads what the driver stand-ins print.
/// </summary>
static class FormDriver
{
    /// <summary>
    /// Runs the Main of the program that holds formType with args. Once its window is idle the
    /// steps run on it; the program is then closed if the steps left it open, and an exception
    /// from the steps is thrown here.
    /// </summary>
    public static void Run(Type formType, string[] args, Action<Form> steps)
    {
        ExceptionDispatchInfo failure = null;
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            Application.Idle -= idle;
            try
            {
                steps(Application.OpenForms[0]);
            }
            catch (Exception ex)
            {
                failure = ExceptionDispatchInfo.Capture(ex);
            }
            if (Application.OpenForms.Count > 0)
                Application.Exit();
        };
        // An exception that the message loop catches, such as one from the window's Load, fails
        // the run too.
        ThreadExceptionEventHandler thrown = (sender, e) => failure = failure ?? ExceptionDispatchInfo.Capture(e.Exception);
        Application.Idle += idle;
        Application.ThreadException += thrown;
        try
        {
            formType.Assembly.EntryPoint.Invoke(null, new object[] { args });
        }
        finally
        {
            // A Main that throws before its window runs leaves the steps unrun, not waiting for
            // the next program.
            Application.Idle -= idle;
            Application.ThreadException -= thrown;
        }
        if (failure != null)
            failure.Throw();
    }

    /// <summary>A control or other field of the form, by its name.</summary>
    public static T Get<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static void Click(Form form, string button)
    {
        Get<Button>(form, button).PerformClick();
    }

    public static string Text(Form form, string control)
    {
        return Get<Control>(form, control).Text;
    }

    /// <summary>The texts of the 8 channels' controls, each named by format with its channel number.</summary>
    public static string[] Column(Form form, string format)
    {
        return Enumerable.Range(0, 8).Select(ch => Text(form, string.Format(format, ch))).ToArray();
    }

    /// <summary>Lets the window's messages and timers run until the condition holds or a second has gone.</summary>
    public static bool WaitFor(Func<bool> condition)
    {
        DateTime until = DateTime.Now.AddSeconds(1);
        while (!condition() && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return condition();
    }

    [DllImport("libc")] static extern int dup(int fd);
    [DllImport("libc")] static extern int dup2(int fd, int fd2);
    [DllImport("libc")] static extern int close(int fd);
    [DllImport("libc")] static extern int fflush(IntPtr stream);

    /// <summary>What the driver stand-ins print on stdout while the action runs.</summary>
    public static string ModuleOutput(Action action)
    {
        string path = Path.GetTempFileName();
        fflush(IntPtr.Zero);
        int saved = dup(1);
        using (FileStream file = new FileStream(path, FileMode.Create))
            dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
        try
        {
            action();
        }
        finally
        {
            fflush(IntPtr.Zero);
            dup2(saved, 1);
            close(saved);
        }
        string text = File.ReadAllText(path);
        File.Delete(path);
        return text;
    }
}
