/*
 * Button handlers write a code into this object's TextMesh (brake 1, release 0, left -1, right 1,
 * reset 0); the two brake handlers also broadcast to oyuncu's hierarchy.
 */
using System;
using UnityEngine;

[Serializable]
public class frenButonKontrol : MonoBehaviour
{
public GameObject oyuncu;

public virtual void Update () {
}
	 public virtual void frenCek(){
	GetComponent<TextMesh>().text="0";
	oyuncu.BroadcastMessage("frenCek");
	}
	 public virtual void fren(){
	GetComponent<TextMesh>().text="1";
	oyuncu.BroadcastMessage("frenYap");
	}
		 public virtual void solButton(){
	GetComponent<TextMesh>().text="-1";
	}
	 public virtual void sagButton(){
	GetComponent<TextMesh>().text="1";
	}
	
	 public virtual void ButtonSifirla(){
	GetComponent<TextMesh>().text="0";
	}
}
