using System;

namespace PRIVILIN
{
	/// <summary>
	/// Event data of EventoPantallaGraficos2.NewFrame.
	/// </summary>
	public class FramesPantallaEventArgs : EventArgs
	{
	}
}
