using UnityEngine;

/// <summary>
/// Reads the saved choices stored under the "Araba 1" and "araba 1" PlayerPrefs keys once at Start.
/// It switches on one of five wheel objects, tints this object's material and forwards four stat
/// values to araba by SendMessage; nothing is read again unless a method is called again.
/// </summary>
[System.Serializable]

public class oyunAraba1 : MonoBehaviour {

/// <summary>
/// The five wheel fields are alternatives: every wheelN method leaves exactly one of them active.
/// All five must be assigned, or the first null one throws NullReferenceException partway through a
/// switch and leaves the earlier flags already changed.
/// </summary>
public GameObject wheel1Obje;
public GameObject wheel2Obje;
public GameObject wheel3Obje;
public GameObject wheel4Obje;
public GameObject wheel5Obje;
/// <summary>
/// Receives the SonSpeed, SonFren, SonHandling and SonNitro messages; SendMessage calls a method of
/// that name on any component of this object. With Unity's default options an error is logged when
/// no component has such a method, and a null reference here throws before any message is sent.
/// </summary>
public GameObject araba;

int SpeedMax = 8;
int AccelerationMax = 9;
int HandlingMax = 12;
int NitroMax = 8;

	/// <summary>
	/// Unity calls Start once, before the first frame in which this component is enabled, so the
	/// saved choices are applied only then; later changes to PlayerPrefs need a direct call to the
	/// matching method.
	/// </summary>
	public void Start (){
		
		
		// Wheel and paint are applied before the stat messages; the two groups touch different
		// objects, so the order between them carries no dependency.
		SonWheel();
		SonRenk();
		// Each stat method sends at most one message; a level with no matching branch sends
		// nothing, so araba keeps whatever value it already had.
		SonSpeed();
	    SonAcceleration();
        SonHandling();
        SonNitro();
	}
	
	/// <summary>
	/// Maps the saved speed upgrade level to a value on a fixed ladder: levels 3 to 20 give 7 + 0.2
	/// × (level − 3), so level 10 gives 7 + 1.4 = 8.4 and level 20 gives 10.4. PlayerPrefs.GetInt
	/// returns 0 for a missing key, so an unset level, levels 0 to 2 and anything above 20 send no
	/// message. Every else-if reads the key again, so one call reads it up to eighteen times.
	/// </summary>
	public void SonSpeed(){
		
	     if(PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 3){
     		
     		     araba.SendMessage("SonSpeed", 7);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 4){
     		
     		     araba.SendMessage("SonSpeed", 7.2f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 5){
     		
    	     araba.SendMessage("SonSpeed", 7.4f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 6){
     		
     	      araba.SendMessage("SonSpeed", 7.6f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 7){
     		
     		 	  araba.SendMessage("SonSpeed", 7.8f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 8){
     		
     		 	  araba.SendMessage("SonSpeed", 8);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 9){
     		
     		 	 araba.SendMessage("SonSpeed", 8.2f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 10){
     		
     			 araba.SendMessage("SonSpeed", 8.4f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 11){
     		
     		 	 araba.SendMessage("SonSpeed", 8.6f);
     		}
    
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 12){
     		
     		 	 araba.SendMessage("SonSpeed", 8.8f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 13){
     		
     		 	 araba.SendMessage("SonSpeed", 9);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 14){
     		
     		 	 araba.SendMessage("SonSpeed", 9.2f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 15){
     		
     		 	 araba.SendMessage("SonSpeed", 9.4f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 16){
     		
     		 	araba.SendMessage("SonSpeed", 9.6f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 17){
     		
     		 	araba.SendMessage("SonSpeed", 9.8f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 18){
     		
     		 	araba.SendMessage("SonSpeed", 10);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 19){
     		
     		 	araba.SendMessage("SonSpeed", 10.2f);
     		}
	
	     else if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 20){
     		
     		 	araba.SendMessage("SonSpeed", 10.4f);
     		}
	
   
   }
	
	/// <summary>
	/// Reads the A upgrade level but forwards it as the SonFren message, so the receiving method on
	/// araba must be named SonFren. Levels 3 to 20 give 10 + 5 × (level − 3): level 12 gives 10 +
	/// 45 = 55 and level 20 gives 95. Other levels send nothing.
	/// </summary>
	public void SonAcceleration(){
		
	     if(PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 3){
     		
     		     araba.SendMessage("SonFren", 10);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 4){
     		
     		     araba.SendMessage("SonFren", 15);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 5){
     		
     		     araba.SendMessage("SonFren", 20);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 6){
     		
     		     araba.SendMessage("SonFren", 25);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 7){
     		
     		     araba.SendMessage("SonFren", 30);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 8){
     		
     		     araba.SendMessage("SonFren", 35);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 9){
     		
     		     araba.SendMessage("SonFren", 40);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 10){
     		
     		     araba.SendMessage("SonFren", 45);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 11){
     		
     		     araba.SendMessage("SonFren", 50);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 12){
     		
     		     araba.SendMessage("SonFren", 55);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 13){
     		
     		     araba.SendMessage("SonFren", 60);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 14){
     		
     		     araba.SendMessage("SonFren", 65);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 15){
     		
     		     araba.SendMessage("SonFren", 70);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 16){
     		
     		     araba.SendMessage("SonFren", 75);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 17){
     		
     		     araba.SendMessage("SonFren", 80);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 18){
     		
     		     araba.SendMessage("SonFren", 85);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 19){
     		
     		     araba.SendMessage("SonFren", 90);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") == 20){
     		
     		     araba.SendMessage("SonFren", 95);
     		}
	

}
	
	/// <summary>
	/// Unlike the other stats, this ladder starts at level 5, so levels below 5 send nothing. The
	/// steps are uneven: 0.3 at level 5 and 0.6 at level 6. From 0.8 at level 7 it rises 0.2 per
	/// level to 3 at level 18, then 0.1 per level to 3.2 at level 20. For example, level 12 gives
	/// 0.8 + 0.2 × 5 = 1.8.
	/// </summary>
	public void SonHandling(){
		
	     if(PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 5){
     		
     		     araba.SendMessage("SonHandling", 0.3f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 6){
     		
     		     araba.SendMessage("SonHandling", 0.6f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 7){
     		
     		     araba.SendMessage("SonHandling", 0.8f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 8){
     		
     		     araba.SendMessage("SonHandling", 1);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 9){
     		
     		     araba.SendMessage("SonHandling", 1.2f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 10){
     		
     		     araba.SendMessage("SonHandling", 1.4f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 11){
     		
     		     araba.SendMessage("SonHandling", 1.6f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 12){
     		
     		     araba.SendMessage("SonHandling", 1.8f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 13){
     		
     		     araba.SendMessage("SonHandling", 2);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 14){
     		
     		     araba.SendMessage("SonHandling", 2.2f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 15){
     		
     		     araba.SendMessage("SonHandling", 2.4f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 16){
     		
     		     araba.SendMessage("SonHandling", 2.6f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 17){
     		
     		     araba.SendMessage("SonHandling", 2.8f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 18){
     		
     		     araba.SendMessage("SonHandling", 3);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 19){
     		
     		     araba.SendMessage("SonHandling", 3.1f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") == 20){
     		
     		     araba.SendMessage("SonHandling", 3.2f);
     		}
	
}
	
	/// <summary>
	/// Levels 3 to 20 give 3 + 0.5 × (level − 3): level 9 gives 3 + 3 = 6 and level 20 gives 11.5.
	/// Other levels send nothing.
	/// </summary>
	public void SonNitro(){
		
	     if(PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 3){
     		
     		     araba.SendMessage("SonNitro", 3);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 4){
     		
     		     araba.SendMessage("SonNitro", 3.5f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 5){
     		
     		     araba.SendMessage("SonNitro", 4);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 6){
     		
     		     araba.SendMessage("SonNitro", 4.5f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 7){
     		
     		     araba.SendMessage("SonNitro", 5);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 8){
     		
     		     araba.SendMessage("SonNitro", 5.5f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 9){
     		
     		     araba.SendMessage("SonNitro", 6);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 10){
     		
     		     araba.SendMessage("SonNitro", 6.5f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 11){
     		
     		     araba.SendMessage("SonNitro", 7);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 12){
     		
     		     araba.SendMessage("SonNitro", 7.5f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 13){
     		
     		     araba.SendMessage("SonNitro", 8);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 14){
     		
     		     araba.SendMessage("SonNitro", 8.5f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 15){
     		
     		     araba.SendMessage("SonNitro", 9);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 16){
     		
     		     araba.SendMessage("SonNitro", 9.5f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 17){
     		
     		     araba.SendMessage("SonNitro", 10);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 18){
     		
     		     araba.SendMessage("SonNitro", 10.5f);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 19){
     		
     		     araba.SendMessage("SonNitro", 11);
     		}

	     else if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") == 20){
     		
     		     araba.SendMessage("SonNitro", 11.5f);
     		}
	
}

/// <summary>
/// Picks the paint by an exact, case-sensitive comparison of the saved string with the names renk1
/// to renk12, then calls the method of the same name.
/// </summary>
public void SonRenk(){
			
		if (PlayerPrefs.GetString("Son renk araba 1")=="renk1"){
          
           renk1();
		}
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk2"){
         
           renk2();
		}
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk3"){
         
           renk3();
		}	
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk4"){
          
           renk4();

		}	else if (PlayerPrefs.GetString("Son renk araba 1")=="renk5"){
          
           renk5();
		}		
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk6"){
		   
           renk6();		
		}		
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk7"){
		  
           renk7();
		}		
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk8"){
		   
           renk8();
		}		
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk9"){
          
           renk9();
		}		
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk10"){
           
           renk10();
		}		
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk11"){
         
           renk11();
		}
		else if (PlayerPrefs.GetString("Son renk araba 1")=="renk12"){
         
           renk12();
		}		

		else{
         
           // Any stored value that matches none of the twelve names ends up here. Writing renk6
           // back makes the next load match the renk6 branch directly. PlayerPrefs keeps this
           // write in memory until Save is called or the application quits.
           PlayerPrefs.SetString("Son renk araba 1","renk6");   
           renk6();

		}

	}
	
	/// <summary>
	/// Turns 0–255 channel values into Unity's 0–1 Color components. Dividing by 255f forces float
	/// division, because r/255 in integers would give only 0 or 1. The three-argument Color
	/// constructor sets alpha to 1, and values outside 0–255 are not clamped here. Example: (255,
	/// 132, 0) becomes (1, about 0.518, 0).
	/// </summary>
	public Color ConvertColor( int r, int g, int b  ){
     
           return new Color( r/255f, g/255f, b/255f );
	} 

	/// <summary>
	/// SetColor on "_Color" and assigning material.color write the same shader property, so colours
	/// taken from Unity's named Color values and those from ConvertColor end up in one place.
	/// Reading renderer.material gives this renderer its own material instance, so the tint does
	/// not spread to other objects that share the original material. Each paint call replaces the
	/// previous tint.
	/// </summary>
	public void renk1(){
     
           this.renderer.material.SetColor("_Color",Color.yellow);
	}

	public void renk2(){
     
           // The 000 literal is plain decimal zero; C# has no octal literals, so the leading zeros
           // change nothing.
           this.renderer.material.color = this.ConvertColor(255,132,000);
     }


	public void renk3(){
     
           this.renderer.material.SetColor("_Color",Color.red);

	}

	public void renk4(){
     
           this.renderer.material.color = this.ConvertColor(160,255,000);
	}

	public void renk5(){
     
           this.renderer.material.color = this.ConvertColor(0,255,128);

	}

	/// <summary>
	/// renk6 is also the fallback paint that SonRenk applies and saves when the stored name is not
	/// recognised.
	/// </summary>
	public void renk6(){
     
           this.renderer.material.color = this.ConvertColor(156,255,230);

	}

	public void renk7(){
     
           this.renderer.material.color = this.ConvertColor(0,181,255);
	}

	public void renk8(){
     
           this.renderer.material.color = this.ConvertColor(146,71,255);
	}

	public void renk9(){
     
           this.renderer.material.SetColor("_Color",Color.magenta);
	}

	public void renk10(){
     
           this.renderer.material.SetColor("_Color",Color.black);
	}

	public void renk11(){
     
           this.renderer.material.SetColor("_Color",Color.gray);
	}

	public void renk12(){
     
           this.renderer.material.SetColor("_Color",Color.white);
	}

     /// <summary>
     /// Uses the same pattern as SonRenk for the wheel choice: the saved names teker1 to teker5
     /// select wheel1 to wheel5 by exact string match.
     /// </summary>
     public void SonWheel(){
     
		if (PlayerPrefs.GetString("Son teker araba 1")=="teker1"){

           wheel1();
		}

		else if (PlayerPrefs.GetString("Son teker araba 1")=="teker2"){

           wheel2();
		}

		else if (PlayerPrefs.GetString("Son teker araba 1")=="teker3"){
 
           wheel3();
		}

	
		else if (PlayerPrefs.GetString("Son teker araba 1")=="teker4"){

           wheel4();
		}

		else if (PlayerPrefs.GetString("Son teker araba 1")=="teker5"){

           wheel5();
		}

		else{
           
              // An unrecognised saved value is replaced by teker1 and wheel1 is shown, so the next
              // load matches the teker1 branch.
              PlayerPrefs.SetString("Son teker araba 1","teker1");   
              wheel1();

		}

	}

     /// <summary>
     /// Each wheelN method sets all five flags explicitly instead of toggling only the old and new
     /// wheel. The result therefore does not depend on which wheel was active before, and calling
     /// the same method twice changes nothing.
     /// </summary>
     public void wheel1(){
     

            // wheel1 is also the fallback that SonWheel shows when the saved wheel name is not
            // recognised.
            wheel1Obje.active = true;
			wheel2Obje.active = false;
			wheel3Obje.active = false;
		    wheel4Obje.active = false;
		    wheel5Obje.active = false;

	}

     public void wheel2(){
     

            wheel1Obje.active = false;
			wheel2Obje.active = true;
			wheel3Obje.active = false;
		    wheel4Obje.active = false;
		    wheel5Obje.active = false;

	}

     public void wheel3(){
     

            wheel1Obje.active = false;
			wheel2Obje.active = false;
			wheel3Obje.active = true;
		    wheel4Obje.active = false;
		    wheel5Obje.active = false;

	}

     public void wheel4(){
     

            wheel1Obje.active = false;
			wheel2Obje.active = false;
			wheel3Obje.active = false;
		    wheel4Obje.active = true;
		    wheel5Obje.active = false;

	}
	
     /// <summary>
     /// As in the other four methods, only the final state of all five flags matters, so the order
     /// of these assignments can change freely.
     /// </summary>
     public void wheel5(){
     

            wheel1Obje.active = false;
			wheel2Obje.active = false;
			wheel3Obje.active = false;
		    wheel4Obje.active = false;
		    wheel5Obje.active = true;

	}
}
