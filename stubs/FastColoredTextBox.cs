// Stand-in for the event arguments of the FastColoredTextBox control library, which no registry
// serves here: the two classes that src/CBluePrint.cs names, with no members, since it calls none.
namespace FastColoredTextBoxNS
{
	public class TextChangedEventArgs : System.EventArgs
	{
	}
	
	public class TextChangingEventArgs : System.EventArgs
	{
	}
	
}
