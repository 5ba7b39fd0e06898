/*
 * Lists two panel layer kinds, Changed and Top, implicitly numbered 0 and 1.
 */
using UnityEngine;
using UnityEngine.UI;
using TorvaTor.Common;
namespace TorvaTor.UI
{
	public enum PanelLayerType
	{
		Changed,
		Top,
	}
}
