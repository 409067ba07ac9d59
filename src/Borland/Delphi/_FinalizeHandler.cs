/*
 * Delegate type for a parameterless handler method that returns nothing.
 */
namespace Borland.Delphi
{
	public delegate void _FinalizeHandler();
}
