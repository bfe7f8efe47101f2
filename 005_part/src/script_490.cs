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

	/// <summary>
	/// All three phase hooks call Execute with the same argument 0.0, so the calculation is
	/// identical before, during and after the steady state.
	/// </summary>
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

	/// <summary>
	/// These properties only return their backing fields; nothing here assigns them.
	/// </summary>
	public IPS.Properties.Double gnojowica { get { return _gnojowica; } }
	public IPS.Properties.Double substrat { get { return _substrat; } }
	public IPS.Properties.Double zawartosc_metanu_w_gnojowicy { get { return _zawartosc_metanu_w_gnojowicy; } }
	public IPS.Properties.Double zawartosc_metanu_w_substracie { get { return _zawartosc_metanu_w_substracie; } }
}
