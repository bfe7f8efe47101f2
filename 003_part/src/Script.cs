using IPS.Scripting;
using IPS.Plugin.Definition;
using IPS.Properties;
using IPS.Controls;
using System.Windows.Forms;

public class Script : IComponentScript
{
    /// <summary>
    /// Initialise method
    /// </summary>
    public override void Initialise()
    {
    }

    /// <summary>
    /// Cleanup method
    /// </summary>
    public override void Cleanup()
    {
    }

    /// <summary>
    /// Execute Before Steady State
    /// Default behaviour is just to call Execute(0.0)
    /// </summary>
    public override void ExecuteBeforeSteadyState()
    {
        // Default behaviour
        Execute(0.0);
    }

    /// <summary>
    /// Execute at Simulation Start (Steady State)
    /// Default behaviour is just to call Execute(0.0)
    /// </summary>
    public override void ExecuteSteadyState()
    {
        // Default behaviour
        Execute(0.0);
    }

    /// <summary>
    /// Execute After Steady State
    /// Default behaviour is just to call Execute(0.0)
    /// </summary>
    public override void ExecuteAfterSteadyState()
    {
        // Default behaviour
        Execute(0.0);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public Script()
    {
        _Input = new Double();
        _Output = new Double();
    }
    Double _Input;
    Double _Output;

    public override void Execute(double dt)
    {
        _Output.Value = _Input.Value;
    }

    /* START; DO NOT EDIT */
    public Double Input
    {
        get { return _Input; }
    }
    public Double Output
    {
        get { return _Output; }
    }
    /* END; DO NOT EDIT */
}
