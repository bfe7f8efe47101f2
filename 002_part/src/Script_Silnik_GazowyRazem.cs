using System;
using System.Windows.Forms;
using IPS.Graphics;
using IPS.Core.Gui;
using IPS.Core.TerminalsData;
using IPS.Plugins;
using IPS.Plugins.GraphicsEngineHandling;
using IPS.Plugins.Rendering;
using IPS.Properties;
using IPS.Scripting.Global;
using IPS.Simulation;

public partial class Script : IPS.Scripting.IComponentScript
{
/// <summary>
/// Inittialise method
/// </summary>
public override void Initialise()
{
}

public override void Cleanup()
{
}

/// <summary>
/// Script methods executed before steady state.
/// </summary>
public override void ExecuteBeforeSteadyState()
{
// The same Execute(0.0) call runs in all three phases, so one calculation step covers before,
// during and after the steady state; changing the argument here alone would make this phase
// differ.
Execute(0.0);
}
/// <summary>
/// Script methods executed in steady state.
/// </summary>
public override void ExecuteSteadyState()
{
Execute(0.0);
}
/// <summary>
/// Script methods executed after steady state.
/// </summary>
public override void ExecuteAfterSteadyState()
{
Execute(0.0);
}

/// <summary>
/// These getters only expose the backing fields as component properties; they hold no calculation.
/// </summary>
public IPS.Properties.Double moc_silnika {
	get {
		return _moc_silnika;
	}
}

public IPS.Properties.Double substrat1 {
	get {
		return _substrat1;
	}
}

public IPS.Properties.Double substrat {
	get {
		return _substrat;
	}
}

public IPS.Properties.Double ilosc_metanu_w_biogazie {
	get {
		return _ilosc_metanu_w_biogazie;
	}
}

public IPS.Properties.Double ilosc_zuzywanego_biogazu {
	get {
		return _ilosc_zuzywanego_biogazu;
	}
}

}
