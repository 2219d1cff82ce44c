/*
 * Exercises the BRALAFEN reader and containers on small Bruker folders written by Helpers, and
 * checks Form1's prediction end to end. The dialog tests rely on CloseDialogs to close each window
 * as a user would.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BiomassPredictor;
using BRALAFEN;
using Data;
using Xunit;

public class NmrTests
{
    [Fact]
    public void ReadParamAndSpectrum()
    {
        string folder = Helpers.TempDir();
        string exp = Helpers.MakeExperiment(Path.Combine(folder, "1"), "##TITLE= procs\n##$BYTORDP= 0\n##$NC_proc= -1\n" +
            "##$OFFSET= 12.25\n##$SF= 100.375\n##$SI= 4\n##$SW_p= 401.5\n", -8, 6, 0, 100);
        var r = new read();
        r.read_param(exp + "\\pdata\\1\\procs");
        Assert.Equal(new[] { 0, 4, 401.5, 100.375, 12.25, -1 }, new[] { r.bytordp, r.si_st, r.sw_st, r.sf_st, r.off_set_st, r.NC_proc });
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // The file is read again under en-US, so the decimals must come out equal whatever the
        // thread culture is.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
        try { r.read_param(exp + "\\pdata\\1\\procs"); }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        Assert.Equal(new[] { 401.5, 100.375, 12.25 }, new[] { r.sw_st, r.sf_st, r.off_set_st });
        r.readOneReal(exp);
        // X starts at OFFSET 12.25 and drops by SW_p / SF / SI = 401.5 / 100.375 / 4 = 1 per
        // point; Y is each int's magnitude times 2 to the NC_proc of -1, so -8 gives 4 and 100
        // gives 50.
        double[][] points = { new[] { 12.25, 4 }, new[] { 11.25, 3 }, new[] { 10.25, 0 }, new[] { 9.25, 50 } };
        Assert.Equal(points, Enumerable.Range(0, 4).Select(i => new[] { r.ESPECTRUM[i.ToString()].X, r.ESPECTRUM[i.ToString()].Y }));
        // readReal, given the parent folder and experiment name, must yield the same points.
        r.readReal(folder, "1");
        Assert.Equal(points, Enumerable.Range(0, 4).Select(i => new[] { r.ESPECTRUM[i.ToString()].X, r.ESPECTRUM[i.ToString()].Y }));
    }

    [Fact]
    public void DiffusionRefusesARepeatedExperiment()
    {
        var d = new diffusion();
        var sp = new espectrum();
        Assert.True(d.add("1", sp));
        bool added = true;
        // A repeated key shows one dialog, returns false and keeps the first spectrum.
        Assert.Equal(1, Helpers.CloseDialogs(() => added = d.add("1", new espectrum())));
        Assert.False(added);
        Assert.Same(sp, d["1"]);
        d.clear();
        Assert.Empty(d);
    }

    [Fact]
    public void ReadDirectoriesIsFalseWhenTheDialogIsCancelled()
    {
        bool read = true;
        // Closing the folder dialog unanswered counts as a cancel.
        Assert.Equal(1, Helpers.CloseDialogs(() => read = new new_spectrum().read_directories()));
        Assert.False(read);
    }

    [Fact]
    public void Form1PredictsTheCompositionOfEachExperiment()
    {
        Helpers.ClearDatabase();
        // The R and L widths give windows Cellulose 10 to 10.5, Hemicellulose 8.5 to 9, Lignin 6.9
        // to 7.6 and Extractives 7.8 to 8.2, each holding one of the points at 10, 9, 8 and 7 ppm.
        Helpers.Add(new BiomassPPM { Biomass = "Cellulose", PPM = 10 }, new BiomassPPM { Biomass = "Hemicellulose", PPM = 9 },
            new BiomassPPM { Biomass = "Lignin", PPM = 7.5 }, new BiomassPPM { Biomass = "Extractives", PPM = 8 },
            new ParameterBiomass { Biomass = "Cellulose", Type = "R", Parameter = 0 }, new ParameterBiomass { Biomass = "Cellulose", Type = "L", Parameter = 0.5 },
            new ParameterBiomass { Biomass = "Hemicellulose", Type = "R", Parameter = 0.5 }, new ParameterBiomass { Biomass = "Hemicellulose", Type = "L", Parameter = 0 },
            new ParameterBiomass { Biomass = "Lignin", Type = "R", Parameter = 0.6 }, new ParameterBiomass { Biomass = "Lignin", Type = "L", Parameter = 0.1 },
            new ParameterBiomass { Biomass = "Extractives", Type = "R", Parameter = 0.2 }, new ParameterBiomass { Biomass = "Extractives", Type = "L", Parameter = 0.2 });
        // X = 10, 9, 8, 7 ppm; Y = |value| * 2.
        string procs = "##$NC_proc= 1\n##$OFFSET= 10\n##$SF= 100\n##$SI= 4\n##$SW_p= 400\n";
        string folder = Helpers.TempDir();
        var ns = new new_spectrum
        {
            directorio = new[] { Helpers.MakeExperiment(Path.Combine(folder, "A"), procs, 1, -2, 3, 4),
                Helpers.MakeExperiment(Path.Combine(folder, "B"), procs, 4, 3, 2, 1) },
            experimentos = new[] { "A", "B" }
        };
        using (var form = new Form1())
        {
            form.loadExperiments(ns);
            var grid = form.Controls.OfType<DataGridView>().Single();
            // A's values 1, -2, 3, 4 give Y 2, 4, 6, 8: Cellulose 2, Hemicellulose 4, Extractives
            // 6, Lignin 8, over a total of 20.
            Assert.Equal(new object[] { "A", 10.0, 20.0, 40.0, 30.0 }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            // B's Y values 8, 6, 4, 2 split the same total of 20 the other way round.
            Assert.Equal(new object[] { "B", 40.0, 30.0, 10.0, 20.0 }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }
    }
}
