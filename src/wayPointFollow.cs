/*
 * Moves this object back and forth between two waypoints on a randomly chosen x offset, re-rolling
 * speed every three seconds. Within 10 units of the target it snaps x across to the other side,
 * flips yon and targets the other point. A hit from a Player-tagged object stops steering and
 * makes the body dynamic for two seconds, after which LateUpdate restores steering and kinematic
 * mode.
 */
using System;
using UnityEngine;

[Serializable]
public class wayPointFollow : MonoBehaviour
{
    public Transform[] waypoints; 
   public float mesafe;
     public Vector3 offSet = Vector3.zero;
	public int currentPoint;
	public int speed=1;
	
	// Speed Adjusments
public float hizSure = 3;

public bool takipEt=true;
float takipSure = 2;

public int serit=1;
public String yon;
public  Vector3 istikamet;

public virtual void Start(){
	// Range(1,4) on ints gives 1 to 3, one case per x offset of -3, -6 or -9.
	serit=UnityEngine.Random.Range(1,4);
	switch(serit){
	case 1: offSet=new Vector3(-3,0,0); break;
	case 2: offSet=new Vector3(-6,0,0); break;
	case 3:  offSet=new Vector3(-9,0,0); break;
	}
	// Int range gives speeds 6 to 9.
	speed=UnityEngine.Random.Range(6,10);
	// Any yon other than gidis starts toward waypoint 0.
	if(yon=="gidis"){currentPoint=1;}else{currentPoint=0;}
}
public virtual void LateUpdate () {
	hizSure-=Time.deltaTime;
	
	if(hizSure>=0){}
	else{
	speed=UnityEngine.Random.Range(6,10);
	hizSure=3;}
	if(yon=="gidis"){
	this.mesafe=Vector3.Distance(transform.position,waypoints[currentPoint].position);
	
	if(mesafe<10)
		{
		Vector3 donus=transform.position;
		// Going direction subtracts offSet.x: with waypoint x 0 and offSet -6, the new x is 6.
		donus.x=waypoints[1].transform.position.x-offSet.x;
		transform.position=donus;
		yon="gelis";
		currentPoint=0;
		}
	if(takipEt){
	istikamet=new Vector3(waypoints[currentPoint].position.x,transform.position.y,waypoints[currentPoint].position.z);
	transform.LookAt(istikamet+offSet);
	}

	transform.Translate(Vector3.forward*speed*Time.deltaTime);
}
if(yon=="gelis"){
	this.mesafe=Vector3.Distance(transform.position,waypoints[currentPoint].position);
	
	if(mesafe<10)
		{
		Vector3 donus=transform.position;
		donus.x=waypoints[0].transform.position.x+offSet.x;
		transform.position=donus;
		yon="gidis";
		currentPoint=1;
		}
	if(takipEt){
	istikamet=new Vector3(waypoints[currentPoint].position.x,transform.position.y,waypoints[currentPoint].position.z);
	transform.LookAt(istikamet-offSet);
	}

	transform.Translate(Vector3.forward*speed*Time.deltaTime);
}
	
	
	if(!takipEt){
	speed=2;
	takipSure-=Time.deltaTime;
	if(takipSure>=0){}
	else{
	takipEt=true;
	takipSure=2;
	speed=UnityEngine.Random.Range(6,10);
	GetComponent<Rigidbody>().isKinematic=true;
		}}
	
}
	

public virtual void OnCollisionEnter(Collision nesne){
	  {
	
			if(nesne.gameObject.tag=="Player"){
	              // Pushes away from the contact point with a force of 200, wherever the hit is.
	              ContactPoint contact = nesne.contacts[0];
                     takipEt=false;
					GetComponent<Rigidbody>().isKinematic=false;
			     rigidbody.AddForce((transform.position-contact.point).normalized*200);}
		 } 
}
}
