/*
 * Reads three daily tonnages from the command line and runs six plant scripts one after another,
 * copying output properties of earlier scripts into input properties of later ones. Script 006
 * takes the slurry and substrate figures, and its two outputs feed 005. Script 003 takes the third
 * figure and 004 the second, both straight from the arguments, and their outputs feed both 001 and
 * 002. Each extern alias picks one of six assemblies that each declare a type named Script.
 */
extern alias p001;
extern alias p002;
extern alias p003;
extern alias p004;
extern alias p005;
extern alias p006;
using System;
using System.Globalization;
using IPS.Scripting;

// Does the host's part: wires the six scripts of the plant and runs each through its phases.
static class Program
{
    static int Main(string[] args)
    {
        double gnojowica = 0, substrat = 0, substrat1 = 0;
        // All three arguments must parse; the || chain stops at the first bad one, and the program
        // prints the usage line and exits with code 1.
        if (args.Length != 3 || !Parse(args[0], out gnojowica) || !Parse(args[1], out substrat) || !Parse(args[2], out substrat1))
        {
            Console.Error.WriteLine("usage: example.exe gnojowica substrat substrat1 (tonnes a day)");
            return 1;
        }

        // Each script must have run before its outputs are read, because only the double at that
        // moment is copied into the next script's input.
        var s006 = new p006::Script();
        s006.Input.Value = gnojowica;
        s006.Input1.Value = substrat;
        Run(s006, () => Print("006", "Output", s006.Output, "Output1", s006.Output1));

        var s005 = new p005::Script();
        s005.gnojowica.Value = s006.Output.Value;
        s005.substrat.Value = s006.Output1.Value;
        Run(s005, () => Print("005", "zawartosc_metanu_w_gnojowicy", s005.zawartosc_metanu_w_gnojowicy, "zawartosc_metanu_w_substracie", s005.zawartosc_metanu_w_substracie));

        var s003 = new p003::Script();
        s003.Input.Value = substrat1;
        Run(s003, () => Print("003", "Output", s003.Output));

        var s004 = new p004::Script();
        s004.Input.Value = substrat;
        Run(s004, () => Print("004", "Output", s004.Output));

        var s001 = new p001::Script();
        s001.substrat1.Value = s003.Output.Value;
        s001.substrat.Value = s004.Output.Value;
        Run(s001, () => Print("001", "zawartosc_metanu_zb1", s001.zawartosc_metanu_zb1));

        var s002 = new p002::Script();
        s002.substrat1.Value = s003.Output.Value;
        s002.substrat.Value = s004.Output.Value;
        Run(s002, () => Print("002", "ilosc_metanu_w_biogazie", s002.ilosc_metanu_w_biogazie, "ilosc_zuzywanego_biogazu", s002.ilosc_zuzywanego_biogazu, "moc_silnika", s002.moc_silnika));
        return 0;
    }

    static bool Parse(string text, out double value)
    {
        // The invariant culture makes "2.5" parse on any locale. Float allows a sign, a decimal
        // point and an exponent but no group separators, so "2,5" fails.
        return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    static void Run(IComponentScript script, Action printOutputs)
    {
        // These are the host's phases in order. The outputs are printed after the last execute
        // phase and before Cleanup.
        script.Initialise();
        script.ExecuteBeforeSteadyState();
        script.ExecuteSteadyState();
        script.ExecuteAfterSteadyState();
        printOutputs();
        script.Cleanup();
    }

    static void Print(string part, params object[] namesAndProperties)
    {
        // The arguments come in pairs: a label, then the IPS.Properties.Double whose Value is
        // printed with a '.' decimal point.
        for (int i = 0; i < namesAndProperties.Length; i += 2)
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} = {2}", part, namesAndProperties[i], ((IPS.Properties.Double)namesAndProperties[i + 1]).Value));
    }
}
