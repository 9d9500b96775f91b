/*
 * Decides whether the worksheet row at satir matches a HavuzKontrol record by comparing three cell
 * texts with its PoliceNo, ZeyilNo and YenilemeNo. Each cell's Value goes through one shared
 * dynamic call site.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace TransferLibrary
{
	public partial class tAtlas
	{
		private sealed partial class SatirKontrol
		{
			/// <summary>
			/// Built once and shared by every CellText call, so the runtime binder's result is
			/// cached after first use. The member name comes from bl.bcz.
			/// </summary>
			private static readonly CallSite<Func<CallSite, object, object>> cellTextSite = CallSite<Func<CallSite, object, object>>.Create(Binder.InvokeMember(CSharpBinderFlags.None, bl.bcz(-1304614946), null, typeof(tAtlas), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));

			internal bool Eslesir(TransferLibrary.ServicePolice.HavuzKontrol c)
			{
				// Columns 8, 44 and 37 of row satir are compared in turn; && stops reading cells at
				// the first mismatch.
				return c.PoliceNo == CellText(this.sayfa.Cells[this.satir, 8]) && c.ZeyilNo == CellText(this.sayfa.Cells[this.satir, 44]) && c.YenilemeNo == CellText(this.sayfa.Cells[this.satir, 37]);
			}

			private static dynamic CellText(dynamic cell)
			{
				// Casting Value to object lets it pass as the site's object argument instead of
				// dispatching the call dynamically.
				return cellTextSite.Target(cellTextSite, (object)cell.Value);
			}
		}
	}
}
