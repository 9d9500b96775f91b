using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace TransferLibrary
{
	public partial class tAtlas
	{
		private sealed partial class jj
		{
			/// <summary>
			/// Created once and shared, so every cell read reuses the same dynamic binding.
			/// </summary>
			private static readonly CallSite<Func<CallSite, object, object>> cellTextSite = CallSite<Func<CallSite, object, object>>.Create(Binder.InvokeMember(CSharpBinderFlags.None, bl.bcz(-1304614946), null, typeof(tAtlas), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));

			internal bool keo(TransferLibrary.ServicePolice.HavuzKontrol c)
			{
				// Columns 8, 44 and 37 of row kek are compared in turn; && stops reading cells at
				// the first mismatch.
				return c.PoliceNo == CellText(this.kej.Cells[(object)this.kek, (object)8]) && c.ZeyilNo == CellText(this.kej.Cells[(object)this.kek, (object)44]) && c.YenilemeNo == CellText(this.kej.Cells[(object)this.kek, (object)37]);
			}

			private static dynamic CellText(dynamic cell)
			{
				return cellTextSite.Target(cellTextSite, (object)cell.Value);
			}
		}
	}
}
