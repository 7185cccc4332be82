/*
 * Gives the GlobalLangVar class a public parameterless constructor with an empty body.
 */
using System.Resources;

namespace BRITETO.Printer
{
	public partial class GlobalLangVar
	{
		public GlobalLangVar()
		{
		}
	}
}
