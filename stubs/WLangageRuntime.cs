// Stand-in for the WLangage runtime, the host program that loads WL and that no registry serves:
// only what src/CBluePrint.cs calls, and Procedure, through which the host binds a procedure.
namespace WLangage.Runtime
{
	public abstract class Delegate
	{
		/// <summary>
		/// The bound procedure; it receives the parameters' values in the order they were added.
		/// </summary>
		public System.Action<object[]> Procedure;
		
		public abstract object GetDelegate();
		
		protected Parameters CreateParameters()
		{
			return new Parameters();
		}
		
		protected void Execute(Parameters parameters, object result)
		{
			this.Procedure(parameters.Values.ToArray());
		}
		
	}
	
	public class Parameters : System.IDisposable
	{
		internal System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();
		
		public void AddParameter(object value)
		{
			this.Values.Add(value);
		}
		
		public void Dispose()
		{
			this.Values.Clear();
		}
		
	}
	
}
