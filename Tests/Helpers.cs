/*
 * Shared test setup: emptying and filling the database, closing the dialogs Windows Forms raises
 * during a call, and writing Bruker experiment folders. Parallelization is off, so tests that
 * share one database and Application.OpenForms run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Data;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Helpers
{
    // Empties the tables of the database that App.config names.
    public static void ClearDatabase()
    {
        using (var ctx = new bpEntities())
        {
            foreach (string table in new[] { "Biomass", "BiomassPPM", "Connection", "ParameterBiomass", "Software" })
            {
                ctx.Database.ExecuteSqlCommand("DELETE FROM " + table);
            }
        }
    }

    public static void Add(params object[] rows)
    {
        using (var ctx = new bpEntities())
        {
            foreach (object row in rows)
            {
                // Set(row.GetType()) picks the table from each row's runtime type, so rows of
                // different entities are saved by one SaveChanges.
                ctx.Set(row.GetType()).Add(row);
            }
            ctx.SaveChanges();
        }
    }

    // Runs act while closing every dialog of Windows Forms itself (MessageBox, folder dialog); returns how many.
    public static int CloseDialogs(Action act)
    {
        int closed = 0;
        // A Windows Forms timer ticks only while a message loop runs, which here is the modal loop
        // of the dialog that act opens.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // Only forms defined in the Windows Forms assembly are closed, so the program's own
            // forms stay open; ToArray copies the list because closing changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Form).Assembly).ToArray())
            {
                f.Close();
                closed++;
            }
        };
        timer.Start();
        act();
        timer.Dispose();
        return closed;
    }

    // A Bruker experiment folder: acqus, pdata/1/procs and pdata/1/1r (little-endian int32).
    public static string MakeExperiment(string dir, string procs, params int[] values)
    {
        Directory.CreateDirectory(Path.Combine(dir, "pdata", "1"));
        File.WriteAllText(Path.Combine(dir, "acqus"), "");
        File.WriteAllText(Path.Combine(dir, "pdata", "1", "procs"), procs);
        using (var w = new BinaryWriter(File.Create(Path.Combine(dir, "pdata", "1", "1r"))))
        {
            // BinaryWriter writes each int as four little-endian bytes.
            foreach (int v in values) w.Write(v);
        }
        return dir;
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }
}
