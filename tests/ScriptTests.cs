/*
 * Tests each of the six scripts on its own with xUnit. Every test sets the inputs directly, runs
 * the host phases through RunAsHost, and compares the outputs with fixed numbers. Unlike the
 * example program, no script's result is fed into another.
 */
extern alias p001;
extern alias p002;
extern alias p003;
extern alias p004;
extern alias p005;
extern alias p006;
using IPS.Scripting;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// This runs the same phases as Program.Run but prints nothing, so the outputs are read only
    /// after Cleanup.
    /// </summary>
    static void RunAsHost(IComponentScript script)
    {
        script.Initialise();
        script.ExecuteBeforeSteadyState();
        script.ExecuteSteadyState();
        script.ExecuteAfterSteadyState();
        script.Cleanup();
    }

    [Fact]
    public void Feed005GivesMethaneOfSlurryAndSubstrate()
    {
        var script = new p005::Script();
        script.gnojowica.Value = 20;
        script.substrat.Value = 10;
        RunAsHost(script);
        // The third argument rounds both values to nine decimals before comparing. Inputs of 20
        // and 10 must give 280 and 1050.
        Assert.Equal(280, script.zawartosc_metanu_w_gnojowicy.Value, 9);
        Assert.Equal(1050, script.zawartosc_metanu_w_substracie.Value, 9);
    }

    [Fact]
    public void Tank001GivesMethaneOfBothSubstrates()
    {
        var script = new p001::Script();
        script.substrat1.Value = 4;
        script.substrat.Value = 10;
        RunAsHost(script);
        Assert.Equal(1470, script.zawartosc_metanu_zb1.Value, 9);
    }

    [Fact]
    public void Engine002GivesMethaneBiogasAndPower()
    {
        var script = new p002::Script();
        script.substrat1.Value = 4;
        script.substrat.Value = 6;
        RunAsHost(script);
        Assert.Equal(1050, script.ilosc_metanu_w_biogazie.Value, 9);
        // Only two decimals are compared here, so the biogas figure has to round to 1909.09.
        Assert.Equal(1909.09, script.ilosc_zuzywanego_biogazu.Value, 2);
        Assert.Equal(174.475, script.moc_silnika.Value, 9);
    }

    [Fact]
    public void Script003PassesInputToOutput()
    {
        var script = new p003::Script();
        script.Input.Value = 4;
        RunAsHost(script);
        // With no precision argument, the pass-through must give back exactly 4.
        Assert.Equal(4, script.Output.Value);
    }

    [Fact]
    public void Script004PassesInputToOutput()
    {
        var script = new p004::Script();
        script.Input.Value = 10;
        RunAsHost(script);
        Assert.Equal(10, script.Output.Value);
    }

    [Fact]
    public void Script006KeepsItsTwoChannelsApart()
    {
        var script = new p006::Script();
        // The two inputs get different values, so swapped or merged channels would make the test
        // fail.
        script.Input.Value = 20;
        script.Input1.Value = 10;
        RunAsHost(script);
        Assert.Equal(20, script.Output.Value);
        Assert.Equal(10, script.Output1.Value);
    }
}
