/*
 * Copies two input values to two output values whenever the script runs, in each of the before,
 * during and after steady-state phases; the four values are held in fields and exposed through
 * read-only properties.
 */
using IPS.Scripting;
using IPS.Properties;

public partial class Script : IComponentScript {
	public override void Initialise() {
	}

	public override void Cleanup() {
	}

	public override void ExecuteBeforeSteadyState() {
		// The step size passed is zero, and Execute does not read it.
		Execute(0);
	}

	public override void ExecuteSteadyState() {
		Execute(0);
	}

	public override void ExecuteAfterSteadyState() {
		Execute(0);
	}

	#region Script Properties
	public Double Input {
		get {return _Input;}
	}

	public Double Input1 {
		get {return _Input1;}
	}

	public Double Output {
		get {return _Output;}
	}

	public Double Output1 {
		get {return _Output1;}
	}
	#endregion // Script Properties

	Double _Input = new Double();
	Double _Input1 = new Double();
	Double _Output = new Double();
	Double _Output1 = new Double();

	public override void Execute(double dt) {
		// Each pair is copied on its own, so Output follows Input and Output1 follows Input1 with
		// no change in value.
		_Output.Value = _Input.Value;
		_Output1.Value = _Input1.Value;
	}
}
