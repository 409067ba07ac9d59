/*
 * Delegate type mapping a Type and suggested name to a string.
 */
namespace Borland.Delphi
{
	public delegate string TVCLGetClassName(System.Type AType, string ASuggestedName);
}
