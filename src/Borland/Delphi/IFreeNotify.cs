/*
 * Declares one contract: a parameterless BeforeFree method returning nothing.
 */
namespace Borland.Delphi
{
	public interface IFreeNotify
	{
		void BeforeFree();
	}
}
