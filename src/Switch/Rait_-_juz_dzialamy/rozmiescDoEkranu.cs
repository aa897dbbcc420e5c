using UnityEngine;


[System.Serializable]
public class rozmiescDoEkranu : MonoBehaviour {
	
	// ikona bonusu stoi na poczatku paska; pasek ma 1 piksel na punkt, wiec przesun ja o prog bonusu
	public virtual void  DodajX (int x){
		Rect miejsce = guiTexture.pixelInset;
		miejsce.x += x;
		guiTexture.pixelInset = miejsce;
	}
}
