/*
 * Tests the data layer against the database that App.config names: the per-component getters, the
 * activation lookup, connection logging and the start-up path through the splash screen. xUnit
 * builds a new instance for each test and the constructor empties every table, so each test starts
 * from empty tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BiomassPredictor;
using BiomassPredictor._Biomass;
using Data;
using Xunit;

public class DataTests
{
    public DataTests() { Helpers.ClearDatabase(); }

    static int Connections()
    {
        using (var ctx = new bpEntities()) return ctx.Connection.Count();
    }

    [Fact]
    public void ComponentGettersReturnOnlyTheirComponentAndType()
    {
        string[] names = { "Cellulose", "Hemicellulose", "Lignin", "Extractives" };
        foreach (string c in names)
        {
            // Each component gets one PPM row equal to its name's length, plus R, L and a third
            // type X, so the getters must filter on both component and type.
            Helpers.Add(new BiomassPPM { Biomass = c, PPM = c.Length },
                new ParameterBiomass { Biomass = c, Type = "R", Parameter = 1 },
                new ParameterBiomass { Biomass = c, Type = "L", Parameter = 2 },
                new ParameterBiomass { Biomass = c, Type = "X", Parameter = 3 });
        }
        Check("Cellulose", Cellulose.getCelulosePPM(), Cellulose.getCeluloseR(), Cellulose.getCeluloseL());
        Check("Hemicellulose", Hemicellulose.getHemicellulosePPM(), Hemicellulose.getHemicelluloseR(), Hemicellulose.getHemicelluloseL());
        Check("Lignin", Lignin.getLigninPPM(), Lignin.getLigninR(), Lignin.getLigninL());
        Check("Extractives", Extractives.getExtractivesPPM(), Extractives.getExtractivesR(), Extractives.getExtractivesL());
    }

    static void Check(string c, List<BiomassPPM> ppm, List<ParameterBiomass> r, List<ParameterBiomass> l)
    {
        // Each list must hold exactly one row: Lignin, for example, yields PPM 6, R 1 and L 2, and
        // the X row appears in neither list.
        Assert.Equal(new[] { c + c.Length }, ppm.Select(q => q.Biomass + q.PPM));
        Assert.Equal(new[] { c + "R1" }, r.Select(q => q.Biomass + q.Type + q.Parameter));
        Assert.Equal(new[] { c + "L2" }, l.Select(q => q.Biomass + q.Type + q.Parameter));
    }

    [Fact]
    public void GetActivatedFindsTheProgramsRowOrThrows()
    {
        Helpers.Add(new Software { Software1 = "Other", Activado = "SI" });
        // Only another program's row exists, so the lookup throws instead of returning that row.
        Assert.Throws<InvalidOperationException>(() => BiomassPredictor.Control.Activated.getActivated());
        Helpers.Add(new Software { Software1 = "BiomassPredictor", Activado = "NO" });
        // A row set to NO is still returned.
        Assert.Equal("NO", BiomassPredictor.Control.Activated.getActivated().Activado);
    }

    [Fact]
    public void ConnectStoresTheRowOrReturnsFalse()
    {
        var cn = new Connection { Software = "BiomassPredictor", Date = new DateTime(2026, 1, 2, 3, 4, 5), IP = "127.0.0.1", MAC = "00", NAMEPC = "pc" };
        Assert.True(BiomassPredictor.Control.connections.connect(cn));
        using (var ctx = new bpEntities())
        {
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), ctx.Connection.Single().Date);
        }
        // A row with a 300-character NAMEPC is not stored: connect returns false instead of
        // throwing, and the count stays at one.
        Assert.False(BiomassPredictor.Control.connections.connect(new Connection { NAMEPC = new string('x', 300) }));
        Assert.Equal(1, Connections());
    }

    [Fact]
    public void StartLogsTheConnectionAndStopsWithoutActivationRow()
    {
        // With empty tables the start logs one connection and raises one dialog, the splash
        // screen's message about the absent activation row.
        Assert.Equal(1, Helpers.CloseDialogs(() => typeof(SplashScreen).Assembly.EntryPoint.Invoke(null, null)));
        Application.DoEvents();// takes the quit message that mono's Application.Exit leaves for the next loop
        Assert.Equal(1, Connections());
        Assert.Empty(Application.OpenForms);
    }

    [Fact]
    public void SplashScreenCancelsWhenNotActivated()
    {
        Helpers.Add(new Software { Software1 = "BiomassPredictor", Activado = "NO" });
        DialogResult result = DialogResult.None;
        // The NO row produces the not-activated message and a Cancel result, and the start is
        // still logged.
        Assert.Equal(1, Helpers.CloseDialogs(() => result = new SplashScreen().ShowDialog()));
        Assert.Equal(DialogResult.Cancel, result);
        Assert.Equal(1, Connections());
    }
}
