/*
 * Gives four parameterless methods that each pass a fixed web address to openWindow, which
 * DllImport("__Internal") resolves inside the player build, as WebGL JavaScript plugins are.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class Link : MonoBehaviour
{
	[DllImport("__Internal")]
	private static extern void openWindow(string url);

	public void OpenZentavel() { openWindow("http://www.inclusion-center.example/"); }
	public void OpenApache() { openWindow("http://www.apache.org/licenses/LICENSE-2.0"); }
	public void OpenMIT() { openWindow("https://opensource.org/licenses/mit-license.php"); }
	public void OpenUnity() { openWindow("https://unity3d.com/legal/terms-of-service"); }
}
