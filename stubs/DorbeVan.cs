// Stand-in for the banner-ad helper DorbeVan: there is no ad network here, so it only writes that a
// banner was asked for, and where.
using UnityEngine;

public static class DorbeVan {

	public enum TeldetixAdPostion { BottomCenter }

	public static void ShowAddBanner (TeldetixAdPostion position) {
		Engine.Write ("banner: " + position);
	}
}
