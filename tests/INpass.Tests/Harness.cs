using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using INpass;
using Xunit;

// The tests share one registry copy and one set of forms on the display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Sets the process up on a copy of stubs/ as stubs/run.sh does: Mono's registry, the event log,
/// the node's configuration folder, and a run folder as the current directory.
/// </summary>
static class Harness
{
    public static readonly string Repo, Root, Run, StubLog, EventLogDir, Devcon;
    public const string Individuals = @"SOFTWARE\TenAsys\INtime\Distributed System Manager\Configured Locations For Realtime Nodes\Individuals\";

    static Harness()
    {
        Repo = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(Repo, "stubs")))
            Repo = Path.GetDirectoryName(Repo.TrimEnd('/'));
        Root = Path.Combine(Path.GetTempPath(), "inpass-tests-" + Guid.NewGuid().ToString("N"));
        Run = Path.Combine(Root, "run");
        StubLog = Path.Combine(Root, "stub.log");
        EventLogDir = Path.Combine(Root, "eventlog");
        // Page 6 runs devcon.exe from the program's folder, here the test host's.
        Devcon = Path.Combine(Application.StartupPath, "devcon.exe");
        CopyTree(Path.Combine(Repo, "stubs", "registry"), Path.Combine(Root, "registry"));
        CopyTree(Path.Combine(Repo, "stubs", "NICList"), Path.Combine(Run, "NICList"));
        Directory.CreateDirectory(EventLogDir);
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + EventLogDir);
        Environment.SetEnvironmentVariable("INTIMECFG", Path.Combine(Run, "intimecfg"));
        Environment.SetEnvironmentVariable("STUB_LOG", StubLog);
        Environment.SetEnvironmentVariable("PATH", Path.Combine(Repo, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
        Environment.CurrentDirectory = Run;
    }

    public static void CopyTree(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from))
            File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
        foreach (string d in Directory.GetDirectories(from))
            CopyTree(d, Path.Combine(to, Path.GetFileName(d)));
    }

    public static string RunFile(string relative) { return Path.Combine(Run, relative); }

    public static void Write(string relative, params string[] lines)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(RunFile(relative)));
        File.WriteAllLines(RunFile(relative), lines);
    }

    public static string[] Lines(string relative) { return File.ReadAllLines(RunFile(relative)); }

    /// <summary>
    /// Puts back what a test may have changed: node files, fix lists, the passed adapter, the
    /// EtherCAT master's key and the stand-in log.
    /// </summary>
    public static void Reset()
    {
        Write(@"intimecfg/nodea/netload.cfg", "# network startup of the node", "istack.rta -i lo0");
        Write(@"ecat/bin/nodea/ecatmkpa.ini", "[KPAMasterINtime]", "HPE2Ifs=ie1g0");
        foreach (string f in new[] { "FixList.xml", "FixList.ja-JP.xml" })
            File.Copy(Path.Combine(Repo, "INpass", f), RunFile(f), true);
        using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Individuals + @"nodea\RtDrm"))
        {
            foreach (string n in k.GetValueNames())
                k.DeleteValue(n);
            k.SetValue("PCI040000", "ie1g0");
        }
        using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Individuals + @"nodea\Autoload\Network"))
            k.DeleteValue("", false);
        using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Ellanor\RSIECAT"))
            k.SetValue("InstallBin", @".\ecat\bin");
        File.Delete(StubLog);
    }

    /// <summary>Puts the devcon.exe stand-in beside the program until the wizard is closed.</summary>
    public static void PlaceDevcon() { File.Copy(Path.Combine(Repo, "stubs", "devcon.exe"), Devcon, true); }

    public static string StubLogText() { return File.Exists(StubLog) ? File.ReadAllText(StubLog) : ""; }

    public static string EventLogText()
    {
        return string.Concat(Directory.GetFiles(EventLogDir, "*", SearchOption.AllDirectories).Select(File.ReadAllText));
    }

    public static void Pump()
    {
        for (int i = 0; i < 5; i++)
            Application.DoEvents();
    }

    public static void WaitFor(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(30);
        while (!done())
        {
            Application.DoEvents();
            Thread.Sleep(10);
            if (DateTime.Now > end)
                throw new TimeoutException();
        }
    }

    public static void Click(Button b)
    {
        b.PerformClick();
        Pump();
    }

    /// <summary>
    /// Runs act and answers every message box, and every other dialog it opens, with res;
    /// returns the message texts and the other dialogs' titles.
    /// </summary>
    public static List<string> Answer(DialogResult res, Action act)
    {
        List<string> texts = new List<string>();
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.Modal && f.DialogResult == DialogResult.None)
                {
                    FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(msg != null ? (string)msg.GetValue(f) : f.Text);
                    if (f is frmDesc)
                        texts.Add(f.Controls.Find("txtDesc", true)[0].Text);
                    f.DialogResult = res;
                }
            }
        };
        t.Start();
        try { act(); }
        finally { t.Stop(); t.Dispose(); }
        return texts;
    }

    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }
}

/// <summary>
/// Form1 as the user starts it, with a few steps of the wizard.
/// </summary>
sealed class Wizard : IDisposable
{
    public readonly Form1 F;

    public Wizard()
    {
        Harness.Reset();
        F = new Form1();
        F.Show();
        Harness.Pump();
    }

    /// <summary>Page 0's Next, then page 1's four steps.</summary>
    public Wizard ToPage1()
    {
        Harness.Click(F.btnP0Next);
        Harness.WaitFor(() => F.btnP1Next.Enabled);
        return this;
    }

    public Wizard ToPage2()
    {
        ToPage1();
        Harness.Click(F.btnP1Next);
        return this;
    }

    public ListViewItem Row(string name)
    {
        return F.lsvDevice.Items.Cast<ListViewItem>().First(i => i.Text == name);
    }

    /// <summary>Selects an adapter on page 2 and goes on with Next.</summary>
    public Wizard Choose(string name)
    {
        F.lsvDevice.SelectedItems.Clear();
        Row(name).Selected = true;
        Harness.Pump();
        Harness.Click(F.btnP2Next);
        return this;
    }

    public DevComp.DeviceInformation Target { get { return F.dcpDevice.NicList[F.inTargetIndex]; } }

    /// <summary>Page 4 with TCP/IP and a static address.</summary>
    public Wizard StaticTcp(string ip, string mask, string gateway)
    {
        F.rdoP4EthType_1.Checked = true;
        F.rdoP4IpType_1.Checked = true;
        F.txtP4IPv4.ValueString = ip;
        F.txtP4IPv4Mask.ValueString = mask;
        F.txtP4IPv4Gateway.ValueString = gateway;
        Harness.Click(F.btnP4Next);
        return this;
    }

    public string[][] Page5Rows()
    {
        return F.lvP5List.Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray();
    }

    /// <summary>Page 5's Next, answered OK; returns the messages shown on the way.</summary>
    public List<string> CarryOut()
    {
        return Harness.Answer(DialogResult.OK, () => Harness.Click(F.btnP5Next));
    }

    public void Dispose()
    {
        if (!F.IsDisposed)
        {
            F.Close();
            F.Dispose();
        }
        File.Delete(Harness.Devcon);
        Harness.Pump();
    }
}
