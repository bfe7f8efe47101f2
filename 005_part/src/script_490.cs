/*
 * Converts slurry and maize silage tonnages into methane volumes by multiplying each by a fixed
 * per-tonne yield. Each of the three steady-state phase hooks calls Execute with a zero time step,
 * so the outputs are recomputed the same way before, during and after steady state.
 */
using System;
using IPS.Scripting;
using IPS.Properties;
using System.Windows.Forms;

public partial class Script : IComponentScript
{
	public override void Initialise()
	{
	}

	public override void Cleanup()
	{
	}

	public override void ExecuteBeforeSteadyState()
	{
		Execute(0.0);
	}

	public override void ExecuteSteadyState()
	{
		Execute(0.0);
	}

	public override void ExecuteAfterSteadyState()
	{
		Execute(0.0);
	}

	public IPS.Properties.Double gnojowica { get { return _gnojowica; } }
	public IPS.Properties.Double substrat { get { return _substrat; } }
	public IPS.Properties.Double zawartosc_metanu_w_gnojowicy { get { return _zawartosc_metanu_w_gnojowicy; } }
	public IPS.Properties.Double zawartosc_metanu_w_substracie { get { return _zawartosc_metanu_w_substracie; } }

	const double MetanZGnojowicy = 14; // m³ CH4 per tonne of slurry
	const double MetanZSubstratu = 105; // m³ CH4 per tonne of maize silage

	/// <summary>
	/// The two tonnage properties are only read here, and the two methane properties are only
	/// written by Execute.
	/// </summary>
	IPS.Properties.Double _gnojowica = new IPS.Properties.Double();
	IPS.Properties.Double _substrat = new IPS.Properties.Double();
	IPS.Properties.Double _zawartosc_metanu_w_gnojowicy = new IPS.Properties.Double();
	IPS.Properties.Double _zawartosc_metanu_w_substracie = new IPS.Properties.Double();

	/// <summary>
	/// dt is unused, so the result depends only on the current inputs; for example, 10 t of slurry
	/// gives 140 m³ and 2 t of silage gives 210 m³.
	/// </summary>
	public override void Execute(double dt)
	{
		_zawartosc_metanu_w_gnojowicy.Value = _gnojowica.Value * MetanZGnojowicy;
		_zawartosc_metanu_w_substracie.Value = _substrat.Value * MetanZSubstratu;
	}
}
