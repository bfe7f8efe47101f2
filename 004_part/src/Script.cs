/*
 * Routes each of the three steady-state phases of the host component through one shared Execute
 * call with the argument 0d, so every phase runs the same calculation. Initialise and Cleanup do
 * nothing, and Input and Output only return the _Input and _Output fields without setting them.
 */
using System;
using IPS.Properties;
using IPS.PluginInterface;
using IPS.Scripting;
using IPS.Core;

using System.Runtime.CompilerServices;

public partial class Script : IComponentScript
{
    /// <summary>
    /// Script Initialise preStart function. Executes before the component has started execution.
    /// </summary>
    public override void Initialise()
    {
    }

    /// <summary>
    /// Script Cleanup postEnd function. Executes after the component has finished execution.
    /// </summary>
    public override void Cleanup()
    {
    }

    /// <summary>
    /// Before steady state script.
    /// </summary>
    public override void ExecuteBeforeSteadyState()
    {
        Execute(0d);
    }

    /// <summary>
    /// Steady state script.
    /// </summary>
    public override void ExecuteSteadyState()
    {
        Execute(0d);
    }

    /// <summary>
    /// Runs after steady state and repeats the call made by the two earlier phases.
    /// </summary>
    public override void ExecuteAfterSteadyState()
    {
        Execute(0d);
    }

    /// <summary>
    /// Script Input Propery (read-only). Use the Input property as input data for the script.
    /// </summary>
    public IPS.Properties.Double Input { get { return _Input; } }

    /// <summary>
    /// Script Output Property (read-only). Use the Output property as output data for the script.
    /// </summary>
    public IPS.Properties.Double Output { get { return _Output; } }

    IPS.Properties.Double _Input = new IPS.Properties.Double();
    IPS.Properties.Double _Output = new IPS.Properties.Double();

    public override void Execute(double dt)
    {
        _Output.Value = _Input.Value;
    }
};
