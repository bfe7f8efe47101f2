using System;
using System.Xml.Serialization;
using IPS.Scripting;
using System.Windows.Forms;
using IPS.Plugin;
using IPS.Core;
using IPS.Core.Runtime;
using IPS.Core.Runtime.Recorder;

public partial class Script : IPS.Scripting.IComponentScript
{
    /// <summary> Initialise is called once, when the script is initialised.
    /// </summary>
    public override void Initialise()
    {
    }

    /// <summary> Cleanup is called once, when the script is destroyed.
    /// </summary>
    public override void Cleanup()
    {
    }

    /// <summary> This method is executed before the plant steady state calculation.
    /// </summary>
    override public void ExecuteBeforeSteadyState() {
        // The same zero-time step runs before, during and after the steady-state calculation, so
        // Execute must give a consistent result when called three times in a row with no time
        // passing.
        Execute(0d);
    }

    /// <summary> This method is executed during the plant steady state calculation.
    /// </summary>
    override public void ExecuteSteadyState()
    {
        // A time step of zero means Execute must not advance any time-dependent state during the
        // steady-state pass.
        Execute(0d);
    }

    /// <summary> This method is executed after the plant steady state calculation. 
    /// </summary>
    override public void ExecuteAfterSteadyState()
    {
        Execute(0d);
    }

    // Property substrat1, using global::IPS.Properties.Double class.
    /// <summary>
    /// Property of a type Double named substrat1.
    /// </summary>
    public global::IPS.Properties.Double substrat1
    {
        get
        {
            // Returns the stored property object itself, so a caller can change its value through
            // this getter even though there is no setter.
            return _substrat1;
        }
    }

    // Property substrat, using global::IPS.Properties.Double class.
    /// <summary>
    /// Property of a type Double named substrat.
    /// </summary>
    public global::IPS.Properties.Double substrat
    {
        get
        {
            return _substrat;
        }
    }

    // Property zawartosc_metanu_zb1, using global::IPS.Properties.Double class.
    /// <summary>
    /// Property of a type Double named zawartosc_metanu_zb1.
    /// </summary>
    public global::IPS.Properties.Double zawartosc_metanu_zb1
    {
        get
        {
            // Methane content of the first tank, exposed read-only like the two substrate values.
            return _zawartosc_metanu_zb1;
        }
    }

    const double MetanZSubstratu = 105; // m³ CH4 per tonne of maize silage

    global::IPS.Properties.Double _substrat1 = new global::IPS.Properties.Double();
    global::IPS.Properties.Double _substrat = new global::IPS.Properties.Double();
    global::IPS.Properties.Double _zawartosc_metanu_zb1 = new global::IPS.Properties.Double();

    public override void Execute(double dt)
    {
        _zawartosc_metanu_zb1.Value = (_substrat1.Value + _substrat.Value) * MetanZSubstratu;
    }
}
