using System;

namespace Veldabex.Core.Enums
{
	//Beachtung: Werte müssen Potenzen von 2 sein, da es auch Flag ist
	/// <summary>
	/// Praxisschulung - Art der Zuweisung
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[Flags]
    public enum UserItemAssignmentMode : short {   
		//Zuweisung wie Skala (GesamtTgKette und Faktor in prozent als normializedPointValue-Wert je Push)
		EduOfferTargetGroupChain = 0x1, 

		//Zuweisung wie individuell, aber im Auswertungsschritt anderes (zusätzliches) Verfahren einsetzen
		DirectAssignedChildItem = 0x2,
		
		//Zuweisung wie bisher (individuell) - Also Besonder Handhabung/Berücksichtigung des Kindobjektes im Hinblick die Berechnung der Wertigkeiten
		DirectAssignedItem = 0x4,
	}
}
