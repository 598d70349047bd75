/*
 * Checks the CSV export from wizard page 2 and from a separate run of the built program with
 * command-line switches. The supported and non-supported adapters each get their own section,
 * under the same header row, with # numbers that start again at 1 in each section.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

public class ExportTests
{
    /// <summary>
    /// Both sections repeat this header exactly, spelling included.
    /// </summary>
    const string Header = "No,Device name,VendorID,DeviceID,Controler,Bus:Dev:Fnc,Driver,RT Driver,Instance,MSI Capable,RT Version,HPE,IRQ";

    [Fact]
    public void ExportWritesBothListsInPciOrder()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            // Sets the path that the export button writes to.
            w.F.strExportPath = Harness.RunFile("export.csv");
            Harness.Click(w.F.btnP2Export);
            string[] lines = Harness.Lines("export.csv");
            // The first line carries the program's own version, so only its prefix is checked.
            Assert.StartsWith("INpass version,", lines[0]);
            // Supported rows follow bus numbers 2, 3 and 4, whatever order the adapters have on
            // page 2.
            Assert.Equal(new[] {
                "Selected L3F File,INtime version 7.0.21002.1 Patch level 3.l3f,,,,,,,,,,,",
                "Supported list,,,,,,,,,,,,", Header,
                "#1,Intel(R) PRO/100 Adapter,0x8086,0x1229,Windows,2:0:0,e100b,ie100m,-,No,7.0,HPE2,17",
                "#2,Intel(R) PRO/100 Adapter #2,0x8086,0x1229,Windows,3:0:0,e100b,ie100m,-,Yes,7.0,HPE2,11",
                "#3,Intel(R) 82574L Gigabit Network Connection,0x8086,0x10D3,INtime,4:0:0,rtdrm,ie1g,0,Yes,7.0,HPE2,16",
                ",,,,,,,,,,,,", "Non-supported list,,,,,,,,,,,,", Header,
                "#1,Broadcom NetXtreme Gigabit Ethernet,0x14E4,0x1677,Windows,5:0:0,b57nd60a,,-,No,-,-,18" }, lines.Skip(1));
        }
    }

    [Fact]
    public void CommandLineExportLeavesTheFileAndExits()
    {
        Harness.Reset();
        string csv = Harness.RunFile("cli.csv");
        // Deleting the file first means the final check only passes if this run wrote the file.
        File.Delete(csv);
        // -q and -x name the file; the relative cli.csv resolves against the working directory,
        // the run folder.
        ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Harness.Repo, "INpass/bin/Debug/net48/INpass.exe") + "\" -q -x cli.csv");
        info.UseShellExecute = false;
        info.WorkingDirectory = Harness.Run;
        info.EnvironmentVariables["MONO_IOMAP"] = "all";
        // The child process gets its own copy of the registry, separate from the one the test
        // process uses.
        info.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Harness.Root, "registry-cli");
        Harness.CopyTree(Path.Combine(Harness.Repo, "stubs", "registry"), Path.Combine(Harness.Root, "registry-cli"));
        using (Process p = Process.Start(info))
        {
            // WaitFor false after 60 seconds fails the test instead of hanging it.
            Assert.True(p.WaitForExit(60000));
            Assert.Equal(0, p.ExitCode);
        }
        Assert.Contains("#1,Broadcom NetXtreme Gigabit Ethernet,0x14E4,0x1677,Windows,5:0:0,b57nd60a,,-,No,-,-,18", File.ReadAllLines(csv));
    }
}

