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

const double MetanZSubstratu = 105; // m³ CH4 per tonne of maize silage
const double UdzialMetanu = 0.55; // methane fraction of biogas
const double WartoscOpalowaMetanu = 9.97; // kWh per m³ CH4
const double SprawnoscSilnika = 0.40; // electrical efficiency of the gas engine

IPS.Properties.Double _moc_silnika = new IPS.Properties.Double();
IPS.Properties.Double _substrat1 = new IPS.Properties.Double();
IPS.Properties.Double _substrat = new IPS.Properties.Double();
IPS.Properties.Double _ilosc_metanu_w_biogazie = new IPS.Properties.Double();
IPS.Properties.Double _ilosc_zuzywanego_biogazu = new IPS.Properties.Double();

public override void Execute(double dt)
{
_ilosc_metanu_w_biogazie.Value = (_substrat1.Value + _substrat.Value) * MetanZSubstratu;
_ilosc_zuzywanego_biogazu.Value = _ilosc_metanu_w_biogazie.Value / UdzialMetanu;
_moc_silnika.Value = _ilosc_metanu_w_biogazie.Value * WartoscOpalowaMetanu * SprawnoscSilnika / 24;
}
}
