/*
 * A swipeable shop carousel that sells and upgrades nine weapon slots. Awake sizes the image rect
 * and configures swipeCtrl, and Start loads each slot's level counter from PlayerPrefs. OnGUI
 * reads the counters to pick the Buy or Upgrade button, overwrite the slot's stats and clear its
 * lock flag, then draws the stats panel, the carousel images, the lock overlays and the page dots.
 * The Buy and Upgrated methods spend money through MoneyStoreData and advance a counter, and
 * Update writes every counter back to PlayerPrefs each frame. swipeCtrl.currentValue decides which
 * slot's buttons, labels and overlay appear.
 */
using UnityEngine;

/// <summary>
/// Shop page for up to ten weapon slots. Each bought slot has a level counter: 0 means not bought,
/// 1 to 3 mean that many upgrade steps are still open, and 4 means fully upgraded. The counters are
/// testsave, belvito, dalberel, tellania, irshadkhan, Arbazkhan, rennerix, valvomex and velbeno for
/// slots 0 to 8. OnGUI turns each counter into stats, lock state and the button to show.
/// </summary>
public class ImageDisplay : MonoBehaviour {
	
	/// <summary>
	/// Inspector-editable price and stat block for slot 0. Weponsinfo1 to Weponsinfo9 repeat the
	/// same fields, so changing this layout means changing all ten classes.
	/// </summary>
	[System.Serializable]
	public class Weponsinfo0
	{
		/// <summary>
		/// Price charged by Buy0 when the slot's counter is 0.
		/// </summary>
		public int KitAmmount;
		/// <summary>
		/// UpgrateAmmount1, 2 and 3 are charged when the counter is 1, 2 and 3. Each successful
		/// charge moves the counter to the next value.
		/// </summary>
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;
		
	}
	/// <summary>
	/// Read by Buy0, Upgrated0 and the slot 0 stats panel in OnGUI.
	/// </summary>
	public Weponsinfo0 kit0;

	
	/// <summary>
	/// Same layout as Weponsinfo0. kit1 is priced and upgraded through belvito.
	/// </summary>
	[System.Serializable]
	public class Weponsinfo1
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;

		
	}
	public Weponsinfo1 kit1;

	
	[System.Serializable]
	public class Weponsinfo2
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;

	
	}
	public Weponsinfo2 kit2;

	
	[System.Serializable]
	public class Weponsinfo3
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;
		
		
	}
	public Weponsinfo3 kit3;

	
	[System.Serializable]
	public class Weponsinfo4
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;
		
		
	}
	public Weponsinfo4 kit4;

	
	[System.Serializable]
	public class Weponsinfo5
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;
		
		
	}
	public Weponsinfo5 kit5;

	
	[System.Serializable]
	public class Weponsinfo6
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;
		
		
	}
	public Weponsinfo6 kit6;

	
	[System.Serializable]
	public class Weponsinfo7
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;

		
	}
	public Weponsinfo7 kit7;

	
	[System.Serializable]
	public class Weponsinfo8
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;
		
	}
	public Weponsinfo8 kit8;

	
	/// <summary>
	/// kit9 keeps whatever the inspector gives it, because no counter or OnGUI branch writes its
	/// stats.
	/// </summary>
	[System.Serializable]
	public class Weponsinfo9
	{
		public int KitAmmount;
		public int UpgrateAmmount1;
		public int UpgrateAmmount2;
		public int UpgrateAmmount3;
		
		[Space(10)]
		public int Damage=0;
		public int Accuricy=0;
		public int Clip=0;
		public int Range=0;
		
	}
	public Weponsinfo9 kit9;

	/// <summary>
	/// Draws the Upgrade button for slot 0 and charges the price for the current level. OnGUI calls
	/// it only while testsave is 1, 2 or 3.
	/// </summary>
	private void Upgrated0()
	{
	// Upgrate0 lets the inspector hide this button without changing testsave.
	if (Upgrate0 == true)  
			{
			
			// The button exists only while slot 0 is the page shown, so at most one slot's button
			// is on screen at a time.
			if(swipeCtrl.currentValue==0)
			{
				// 2 / Screen.height is integer division, so it is 0 for any screen taller than 2
				// pixels and the button's top sits at y = 130.
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			// The counter picks the price. For example, testsave = 2 charges kit0.UpgrateAmmount2
			// and moves testsave to 3.
			switch(testsave)
			{
			
			case 1:
			
		// Nothing is charged or changed when money is short. Only a log line is printed.
		if (MoneyStoreData.GetMoney () >= kit0.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit0.UpgrateAmmount1);
			// Every upgrade step adds 50 score, half of what a purchase adds.
			MoneyStoreData.AddScore(50);
			// OnGUI has already switched on testsave for this call, so the new level's stats and
			// label appear on the next OnGUI call. Update saves the value in the same frame.
			testsave++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
			
		if (MoneyStoreData.GetMoney () >= kit0.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit0.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			testsave++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		// Last step: testsave becomes 4, and OnGUI's case 4 no longer calls this method, so the
		// button disappears.
		if (MoneyStoreData.GetMoney () >= kit0.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit0.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
			testsave++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}
	}

	/// <summary>
	/// Same as Upgrated0 for slot 1 and belvito, without a flag check.
	/// </summary>
	private void Upgrated1()
	{

		// No flag gates this method. The upgrade button depends only on the page and on belvito
		// being 1 to 3.
		if(swipeCtrl.currentValue==1)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			switch(belvito)
			{
			
			case 1:
			
		if (MoneyStoreData.GetMoney () >= kit1.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit1.UpgrateAmmount1);
			MoneyStoreData.AddScore(50);
			belvito++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
			
		if (MoneyStoreData.GetMoney () >= kit1.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit1.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			belvito++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		if (MoneyStoreData.GetMoney () >= kit1.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit1.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
			belvito++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}

	
	/// <summary>
	/// Upgrade flow for slot 2 driven by dalberel. It differs from slot 0 only at the final step.
	/// </summary>
	private void Upgrated2()
	{

		if(swipeCtrl.currentValue==2)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			switch(dalberel)
			{
			
			case 1:
			
		if (MoneyStoreData.GetMoney () >= kit2.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit2.UpgrateAmmount1);
				MoneyStoreData.AddScore(50);
			dalberel++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
			
			
		if (MoneyStoreData.GetMoney () >= kit2.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit2.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			dalberel++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		if (MoneyStoreData.GetMoney () >= kit2.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit2.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
			dalberel++;
			// Reaching the top level on slot 2 also bumps incrementAchievement1. Slots 5 and 8 do
			// the same on their final step.
			archiment.incrementAchievement1();
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}
	
	/// <summary>
	/// Same upgrade flow for slot 3 and tellania.
	/// </summary>
	private void Upgrated3()
	{

		// Page 3 check. Charges kit3's upgrade prices and advances tellania.
		if(swipeCtrl.currentValue==3)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			switch(tellania)
			{
			
			case 1:
			
		if (MoneyStoreData.GetMoney () >= kit3.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit3.UpgrateAmmount1);
				MoneyStoreData.AddScore(50);
			tellania++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
			
			
		if (MoneyStoreData.GetMoney () >= kit3.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit3.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			tellania++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		if (MoneyStoreData.GetMoney () >= kit3.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit3.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
			tellania++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}
	
	/// <summary>
	/// Upgrade flow for slot 4 driven by irshadkhan, with kit4's three prices.
	/// </summary>
	private void Upgrated4()
	{

		// Like the other slots, the button appears only while page 4 is the one shown.
		if(swipeCtrl.currentValue==4)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			switch(irshadkhan)
			{
			
			case 1:
			
		if (MoneyStoreData.GetMoney () >= kit4.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit4.UpgrateAmmount1);
			MoneyStoreData.AddScore(50);
			irshadkhan++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
			
			
		if (MoneyStoreData.GetMoney () >= kit4.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit4.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			irshadkhan++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		if (MoneyStoreData.GetMoney () >= kit4.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit4.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
			irshadkhan++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}
	

		
	/// <summary>
	/// Upgrade flow for slot 5 driven by Arbazkhan. Its final step also counts toward
	/// incrementAchievement1.
	/// </summary>
	private void Upgrated5()
	{

		if(swipeCtrl.currentValue==5)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			switch(Arbazkhan)
			{
			
			case 1:
			
		if (MoneyStoreData.GetMoney () >= kit5.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit5.UpgrateAmmount1);
				MoneyStoreData.AddScore(50);
			Arbazkhan++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
			
			
		if (MoneyStoreData.GetMoney () >= kit5.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit5.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			Arbazkhan++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		if (MoneyStoreData.GetMoney () >= kit5.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit5.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
				// Called here before Arbazkhan moves to 4, inside the same affordable branch.
				archiment.incrementAchievement1();
			Arbazkhan++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}
	

		
	/// <summary>
	/// Same upgrade flow for slot 6 and rennerix.
	/// </summary>
	private void Upgrated6()
	{

		// Page 6 check. Charges kit6's upgrade prices and advances rennerix.
		if(swipeCtrl.currentValue==6)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			switch(rennerix)
			{
			
			case 1:
			
		if (MoneyStoreData.GetMoney () >= kit6.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit6.UpgrateAmmount1);
				MoneyStoreData.AddScore(50);
			rennerix++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
			
			
		if (MoneyStoreData.GetMoney () >= kit6.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit6.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			rennerix++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		if (MoneyStoreData.GetMoney () >= kit6.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit6.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
			rennerix++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}
	

		
	/// <summary>
	/// Same upgrade flow for slot 7 and valvomex.
	/// </summary>
	private void Upgrated7()
	{

		// Page 7 check. Charges kit7's upgrade prices and advances valvomex.
		if(swipeCtrl.currentValue==7)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			switch(valvomex)
			{
			
			case 1:
			
		if (MoneyStoreData.GetMoney () >= kit7.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit7.UpgrateAmmount1);
				MoneyStoreData.AddScore(50);
			valvomex++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
		if (MoneyStoreData.GetMoney () >= kit7.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit7.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			valvomex++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		if (MoneyStoreData.GetMoney () >= kit7.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit7.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
			valvomex++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}
	
		
	/// <summary>
	/// Upgrade flow for slot 8 driven by velbeno. Its final step also increments
	/// incrementAchievement1.
	/// </summary>
	private void Upgrated8()
	{

		if(swipeCtrl.currentValue==8)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Upgrad", myskin.button))
		{
			switch(velbeno)
			{
			
			case 1:
		if (MoneyStoreData.GetMoney () >= kit8.UpgrateAmmount1) {
			
			print ("Upgrate Kit1");
			
			MoneyStoreData.BuyItem (kit8.UpgrateAmmount1);
				MoneyStoreData.AddScore(50);
			velbeno++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 2:
			
			
		if (MoneyStoreData.GetMoney () >= kit8.UpgrateAmmount2) {
			
			print ("Upgrate Kit2");
			
			MoneyStoreData.BuyItem (kit8.UpgrateAmmount2);
				MoneyStoreData.AddScore(50);
			velbeno++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		
			case 3:
			
		if (MoneyStoreData.GetMoney () >= kit8.UpgrateAmmount3) {
			
			print ("Upgrate Kit3");
			
			MoneyStoreData.BuyItem (kit8.UpgrateAmmount3);
				MoneyStoreData.AddScore(50);
				// Fires only on the 3 to 4 step, so it runs once per slot per counter climb.
				archiment.incrementAchievement1();
			velbeno++;
			PurchesAudio.Play();
		} else {
			
			print ("No Money");
		}
		break;
		}
	}
	}
	}


    /// <summary>
    /// Draws the Buy button for slot 0 while testsave is 0 and page 0 is shown. It charges
    /// KitAmmount and moves the counter from 0 to 1.
    /// </summary>
    private void Buy0()
	{

	// buy0 lets the inspector hide the Buy button while testsave stays at 0.
	if (buy0 == true)  
			{
			if(swipeCtrl.currentValue==0)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			// The balance must cover the whole kit price. A price of 0 makes the purchase always
			// succeed.
			if (MoneyStoreData.GetMoney () >= kit0.KitAmmount) {
			
			print ("Purchesing Succesfull");
				// A purchase adds 100 score and one step of incrementAchievement1.
				MoneyStoreData.AddScore(100);
				archiment.incrementAchievement1();
			// Counter 1 means bought with three upgrades left. From the next OnGUI call, slot 0
			// shows its level 1 stats and the Upgrade button instead of Buy.
			testsave++;
			
			MoneyStoreData.BuyItem (kit0.KitAmmount);
			PurchesAudio.Play();
			// Clears the overlay at once. OnGUI also clears Lock0 on every call while testsave is
			// 1 to 4.
			Lock0=false;
		} else {
			
			print ("No Money");
				print ("You Have Not Weapons");
		
		}}
	}
	}
	}
	

		/// <summary>
		/// Buy flow for slot 1. It has no flag check, and it gives 100 score and
		/// incrementAchievement1 before belvito moves to 1.
		/// </summary>
		private void Buy1()
	{
			if(swipeCtrl.currentValue==1)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			if (MoneyStoreData.GetMoney () >= kit1.KitAmmount) {
			
				MoneyStoreData.AddScore(100);
				archiment.incrementAchievement1();
			print ("Purchesing Succesfull");
			belvito++;
			
			MoneyStoreData.BuyItem (kit1.KitAmmount);
			PurchesAudio.Play();
				Lock1=false;
		} else {
			
			print ("No Money");
		
		}}
	}
	}

				/// <summary>
				/// Buy flow for slot 2 with kit2.KitAmmount. It also counts toward
				/// incrementAchievement1.
				/// </summary>
				private void Buy2()
	{
			if(swipeCtrl.currentValue==2)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			if (MoneyStoreData.GetMoney () >= kit2.KitAmmount) {
			
				MoneyStoreData.AddScore(100);
				archiment.incrementAchievement1();
			print ("Purchesing Succesfull");
			dalberel++;
			
			MoneyStoreData.BuyItem (kit2.KitAmmount);
			PurchesAudio.Play();
				Lock2=false;
		} else {
			
			print ("No Money");
		
		}}
	}
	}
	
			/// <summary>
			/// Buy flow for slot 3. This slot and slot 4 count toward incrementAchievement2 instead
			/// of incrementAchievement1.
			/// </summary>
			private void Buy3()
	{
			if(swipeCtrl.currentValue==3)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			if (MoneyStoreData.GetMoney () >= kit3.KitAmmount) {
			
				MoneyStoreData.AddScore(100);
				archiment.incrementAchievement2();
			print ("Purchesing Succesfull");
			tellania++;
			
			MoneyStoreData.BuyItem (kit3.KitAmmount);
			PurchesAudio.Play();
			Lock3=false;
		} else {
			
			print ("No Money");
		
		}}
	}
	}

				/// <summary>
				/// Buy flow for slot 4 with kit4.KitAmmount. It increments incrementAchievement2.
				/// </summary>
				private void Buy4()
	{
			if(swipeCtrl.currentValue==4)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			if (MoneyStoreData.GetMoney () >= kit4.KitAmmount) {
			
				MoneyStoreData.AddScore(100);
				archiment.incrementAchievement2();
			print ("Purchesing Succesfull");
			irshadkhan++;
			
			MoneyStoreData.BuyItem (kit4.KitAmmount);
			PurchesAudio.Play();
			Lock4=false;
		} else {
			
			print ("No Money");
		
		}}
	}
	}

		
					/// <summary>
					/// Buy flow for slot 5. It is the only purchase that counts toward
					/// incrementAchievement3.
					/// </summary>
					private void Buy5()
	{
			if(swipeCtrl.currentValue==5)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			if (MoneyStoreData.GetMoney () >= kit5.KitAmmount) {
			
				MoneyStoreData.AddScore(100);
				archiment.incrementAchievement3();
			print ("Purchesing Succesfull");
			Arbazkhan++;
			
			MoneyStoreData.BuyItem (kit5.KitAmmount);
			PurchesAudio.Play();
			Lock5=false;
		} else {
			
			print ("No Money");
		
		}}
	}
	}

					/// <summary>
					/// Buy flow for slot 6. Slots 6, 7 and 8 count toward incrementAchievement4.
					/// </summary>
					private void Buy6()
	{
			if(swipeCtrl.currentValue==6)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			if (MoneyStoreData.GetMoney () >= kit6.KitAmmount) {
			
				MoneyStoreData.AddScore(100);
				archiment.incrementAchievement4();
		
			print ("Purchesing Succesfull");
			rennerix++;
			
			MoneyStoreData.BuyItem (kit6.KitAmmount);
			PurchesAudio.Play();
			Lock6=false;
		} else {
			
			print ("No Money");
		
		}}
	}
	}

					/// <summary>
					/// Buy flow for slot 7 with kit7.KitAmmount. It increments
					/// incrementAchievement4.
					/// </summary>
					private void Buy7()
	{
			if(swipeCtrl.currentValue==7)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			if (MoneyStoreData.GetMoney () >= kit7.KitAmmount) {
			
				MoneyStoreData.AddScore(100);
						archiment.incrementAchievement4();
			print ("Purchesing Succesfull");
			valvomex++;
			
			MoneyStoreData.BuyItem (kit7.KitAmmount);
			PurchesAudio.Play();
			Lock7=false;
		} else {
			
			print ("No Money");
		
		}}
	}
	}

						/// <summary>
						/// Buy flow for slot 8 with kit8.KitAmmount. It increments
						/// incrementAchievement4.
						/// </summary>
						private void Buy8()
	{
			if(swipeCtrl.currentValue==8)
			{
				if (GUI.Button (new Rect (Screen.width / 2 - 40, 2/ Screen.height + 130, 75, 35), "Buy", myskin.button))
		{
			if (MoneyStoreData.GetMoney () >= kit8.KitAmmount) {
			
				MoneyStoreData.AddScore(100);
						archiment.incrementAchievement4();
			print ("Purchesing Succesfull");
			velbeno++;
			
			MoneyStoreData.BuyItem (kit8.KitAmmount);
			PurchesAudio.Play();
			Lock8=false;
		} else {
			
			print ("No Money");
		
		}}
	}
	}


	/// <summary>
	/// Source of currentValue (the page every slot check compares against) and smoothValue (the
	/// animated position used to draw the carousel). Awake fetches it from the same GameObject if
	/// it is left empty.
	/// </summary>
	public SwipeControl swipeCtrl;
	public GUISkin myskin;
	
	// put images into this array, in inspector, please.
	public Texture2D[] img = new Texture2D[0];
	public Font myfont;

	/// <summary>
	/// Backdrop drawn behind the four stat labels of the page shown.
	/// </summary>
	public  Texture2D Texture_3D;
	
	
	// rect describes image draw area size (rect.width, rect.height), but mainly we use it to know image image position and to move it around.
	public Rect imgRect;
	
	// matrix parameters to transform our image drawing
	public bool centerMatrixOnScreen = true;
	public Vector3 matrixPosition = Vector3.zero;
	/// <summary>
	/// quat, matrix, prevMatrixPosition and previousAngle cache the GUI transform. OnGUI rebuilds
	/// it only when matrixAngle or matrixPosition differs from the cached pair.
	/// </summary>
	private Quaternion quat = Quaternion.identity;
	private Matrix4x4 matrix = Matrix4x4.identity;
	private Vector3 prevMatrixPosition;
	public float matrixAngle = 0f;
	private float previousAngle;
	
	// to make, input counts until middle line of screen, you should set it to true or set input manually
	public bool expandInputAreaToFullWidth = false;
	
	// point describing point realtive to Rect.center, which becomes origin (0,0) instead of Rect,xy
	public Texture2D[] dot = new Texture2D[2];
	/// <summary>
	/// Set in the inspector as an offset from the image center. After Awake it holds the absolute
	/// point, in matrix space, that the dot row is centered on.
	/// </summary>
	public Vector2 dotRelativeCenterPos;
	public MoneySystem InAppPurchsing;
	
	// switch on / off
	public bool debug = false;
	public GUIStyle debugBoxStyle;
	public GUIStyle Mystl1;
	
	/// <summary>
	/// When true, the matching _LockScreen texture covers that slot's image while the slot is the
	/// page shown. OnGUI clears Lock0 to Lock8 once their counters are 1 or more, so an inspector
	/// value of true matters only for unbought slots.
	/// </summary>
	public bool Lock0;
	public bool Lock1;
	public bool Lock2;
	public bool Lock3;
	public bool Lock4;
	public bool Lock5;
	public bool Lock6;
	public bool Lock7;
	public bool Lock8;
	public bool Lock9;

	
	/// <summary>
	/// True = for all Buy0.....
	/// </summary>
	
	public bool buy0=true;
	/// <summary>
	/// buy0 and Upgrate0 are read by Buy0 and Upgrated0. Setting either to false hides that button
	/// for slot 0.
	/// </summary>
	public bool Upgrate0=true;
	
	public bool buy1=true;
	public bool Upgrate1=true;
	
	public bool buy2=true;
	public bool Upgrate2=true;
	
	public bool buy3=true;
	public bool Upgrate3=true;
	
	public bool buy4=true;
	public bool Upgrate4=true;
	
	public bool buy5=true;
	public bool Upgrate5=true;
	
	public bool buy6=true;
	public bool Upgrate6=true;
	
	public bool buy7=true;
	public bool Upgrate7=true;
	
	public bool buy8=true;
	public bool Upgrate8=true;
	
	public bool buy9=true;
	public bool Upgrate9=true;
	
	public int MySwtich0=new int();
	public int MySwtich1=new int();
	public int MySwtich2=new int();
	public int MySwtich3=new int();
	public int MySwtich4=new int();
	public int MySwtich5=new int();
	public int MySwtich6=new int();
	public int MySwtich7=new int();
	public int MySwtich8=new int();
	public int MySwtich9=new int();
	
	
	public Texture2D _LockScreen0;
	public Texture2D _LockScreen1;
	public Texture2D _LockScreen2;
	public Texture2D _LockScreen3;
	public Texture2D _LockScreen4;
	public Texture2D _LockScreen5;
	public Texture2D _LockScreen6;
	public Texture2D _LockScreen7;
	public Texture2D _LockScreen8;
	public Texture2D _LockScreen9;
	public bool mybool1;
	public bool mybool2;
	public bool mybool3;
	public string prikey;
	public string Prikey1;
	private string Prikey2;
	public PlayerManager PlayerPW;
	/// <summary>
	/// Played after each successful purchase or upgrade.
	/// </summary>
	public AudioSource PurchesAudio;
	/// <summary>
	/// When true, Update calls PlayerPrefs.DeleteAll every frame. The counter keys are then written
	/// straight back from the fields in the same Update call.
	/// </summary>
	public bool reset;
	/// <summary>
	/// testsave to velbeno are the level counters for slots 0 to 8. They are stored under keys k
	/// and A to H, and OnGUI reads them on every call.
	/// </summary>
	public int testsave = 0;
	public int belvito = 0;
	public int dalberel = 0;
	public int tellania = 0;
	public int irshadkhan = 0;
	public int Arbazkhan = 0;
	public int rennerix = 0;
	public int valvomex = 0;
	public int velbeno = 0;
	private int engine = 0;

	private int ware=0;
	private int evretec=0;
	private int startval = 0;
	public int[] IndexFormat = new int[0];

	private int GetController=0;
	/// <summary>
	/// Achievement hooks called from the Buy methods and from the final upgrade steps of slots 2, 5
	/// and 8.
	/// </summary>
	public PlayServiceExample archiment;
	/// <summary>
	/// Style for the DAMAGE, ACCURACY, RANGE and CLIP labels.
	/// </summary>
	public GUIStyle myBestSkin;
	
	/// <summary>
	/// Sets up the image rect and swipeCtrl before any Start runs. img must hold at least one
	/// texture, because img[0] gives the page size.
	/// </summary>
	void Awake()
	{
			
		if( !swipeCtrl )
		{
			swipeCtrl = gameObject.GetComponent<SwipeControl>();
		}


	
		// An all-zero rect means it was not set in the inspector. The default centers the first
		// image on the matrix origin: a 200x100 image gives Rect(-100, -50, 200, 100).
		if( imgRect==new Rect(0f,0f,0f,0f) )
		{
			imgRect = new Rect( -img[0].width*0.5f, -img[0].height*0.5f, img[0].width, img[0].height);
		}
		
		// One swipe step equals one image width, and pages run from 0 to img.Length - 1. For
		// example, nine images allow values 0 to 8.
		swipeCtrl.partWidth = img[0].width;
		swipeCtrl.maxValue = img.Length-1;
		
		
		// The full-width option keeps the image's vertical band but spans the whole screen width,
		// centered on the origin.
		if( expandInputAreaToFullWidth )
		{
			swipeCtrl.SetMouseRect( new Rect(-Screen.width*0.5f, imgRect.y, Screen.width, imgRect.height) );
		}
		else
			swipeCtrl.SetMouseRect(imgRect);
		
		// The edge click areas come from imgRect whichever mouse rect was chosen.
		swipeCtrl.CalculateEdgeRectsFromMouseRect(imgRect);
		
		// Runs after partWidth, maxValue and the rects are set, so swipeCtrl starts from the final
		// configuration.
		swipeCtrl.Setup();
		
		// Default dot position is 14 units below the image's bottom edge. For a 100-high image
		// that is y = 50 + 14 = 64 from center.
		if(dotRelativeCenterPos==Vector2.zero)
			dotRelativeCenterPos.y = imgRect.height*0.5f+14;
	
		// Converts the offset to an absolute point. With the default centered rect, the image
		// center is (0, 0), so the offset is unchanged.
		dotRelativeCenterPos = new Vector2(
			imgRect.x+imgRect.width*0.5f+dotRelativeCenterPos.x,
			imgRect.y+imgRect.height*0.5f+dotRelativeCenterPos.y);
		
		// Moves the origin to the screen center, rounded to whole pixels. A 1280x720 screen adds
		// (640, 360) to any inspector offset.
		if(centerMatrixOnScreen)
		{
			matrixPosition.x += Mathf.Round(Screen.width*0.5f);
			matrixPosition.y += Mathf.Round(Screen.height*0.5f);
		}
	}
	
	/// <summary>
	/// Loads each counter from PlayerPrefs. The field's current value is the fallback when a key is
	/// absent, so inspector values apply on a first run.
	/// </summary>
	void Start () 
	{
		
		testsave = PlayerPrefs.GetInt("k",testsave);
		belvito =  PlayerPrefs.GetInt("A",belvito);
		dalberel =  PlayerPrefs.GetInt("B",dalberel);
		tellania =  PlayerPrefs.GetInt("C",tellania);
		irshadkhan =  PlayerPrefs.GetInt("D",irshadkhan);
		Arbazkhan =  PlayerPrefs.GetInt("E",Arbazkhan);
		rennerix =  PlayerPrefs.GetInt("F",rennerix);
		valvomex =  PlayerPrefs.GetInt("G",valvomex);
		velbeno =  PlayerPrefs.GetInt("H",velbeno);
		engine =  PlayerPrefs.GetInt("I",engine);

	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// DeleteAll runs before the writes below, so every key not written there stays removed
		// while reset is true.
		if(reset == true)
		{
			
			PlayerPrefs.DeleteAll();
			
		}
		
		// Saves all counters on every frame, so a purchase made during OnGUI is stored by the next
		// Update without any explicit save call.
		PlayerPrefs.SetInt("k",testsave);
		PlayerPrefs.SetInt("A",belvito);
		PlayerPrefs.SetInt("B",dalberel);
		PlayerPrefs.SetInt("C",tellania);
		PlayerPrefs.SetInt("D",irshadkhan);
		PlayerPrefs.SetInt("E",Arbazkhan);
		PlayerPrefs.SetInt("F",rennerix);
		PlayerPrefs.SetInt("G",valvomex);
		PlayerPrefs.SetInt("H",velbeno);
		PlayerPrefs.SetInt("I",engine);

	}
	
	
	
	/// <summary>
	/// Per slot, switches on the counter: 0 shows Buy, 1 to 3 show a level label, set stats and
	/// show Upgrade, and 4 sets the final stats. Then it draws the stats panel, the carousel, the
	/// overlays and the dots. A counter outside 0 to 4 matches no case, so that slot shows no
	/// button and keeps its last stats.
	/// </summary>
	void OnGUI()
	{


		// Slot 0. Because Buy0 and Upgrated0 run inside this switch, a change to testsave shows up
		// on the next OnGUI call.
		switch(testsave)
		{
		// Not bought: only the Buy button is drawn. Stats stay at their inspector values, and
		// Lock0 is left as it is.
		case 0:
			Buy0();
			break;

		case 1:
			// The level and price text is fixed here and is not read from kit0.UpgrateAmmount1, so
			// changing the inspector price does not change this label.
			if(swipeCtrl.currentValue==0)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 1000", Mystl1);

			}			kit0.Damage= 80;
			// These literals overwrite kit0 on every OnGUI call, so editing kit0 stats in the
			// inspector has no effect once the slot is bought.
			kit0.Accuricy= 70;
			kit0.Range= 10;
			kit0.Clip= 25;
			// Upgrated0 checks the page and the Upgrate0 flag itself. It is called here for every
			// level below 4.
			Upgrated0();
			// Keeps the overlay off for an owned slot even if the inspector starts with Lock0
			// true.
			Lock0=false;
				print ("Weapons One");
			break;
			
		case 2:
			if(swipeCtrl.currentValue==0)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 1500", Mystl1);

			}			kit0.Damage= 90;
			kit0.Accuricy= 75;
			kit0.Range= 13;
			kit0.Clip= 30;
			Upgrated0();
			Lock0=false;
				print ("Weapons One");
			break;
			
		case 3:
			if(swipeCtrl.currentValue==0)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 2000", Mystl1);

			}			kit0.Damage= 100;
			kit0.Accuricy= 80;
			kit0.Range= 15;
			kit0.Clip= 30;
			Upgrated0();
			Lock0=false;
				print ("Weapons One");
			break;
			
		// Fully upgraded: it repeats the level 3 stats and draws no button.
		case 4:


			kit0.Damage= 100;
			kit0.Accuricy= 80;
			kit0.Range= 15;
			kit0.Clip= 30;
			Lock0=false;
				print ("Weapons One");
			break;
		}
		
		// weapon 1


		switch(belvito)
		{
		case 0:
			
			Buy1();
			break;
			
		case 1:
			if(swipeCtrl.currentValue==1)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 1500", Mystl1);

			}			kit1.Damage= 110;
			kit1.Accuricy= 80;
			kit1.Range= 38;
			kit1.Clip= 30;
			
			Upgrated1();
			Lock1=false;
			
			break;
			
		case 2:
			
			if(swipeCtrl.currentValue==1)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 2000", Mystl1);

			}			kit1.Damage= 115;
			kit1.Accuricy= 85;
			kit1.Range= 40;
			kit1.Clip= 30;
			
			Upgrated1();
			Lock1=false;
			
			break;
			
		case 3:
			
			if(swipeCtrl.currentValue==1)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 2500", Mystl1);

			}			kit1.Damage= 120;
			kit1.Accuricy= 90;
			kit1.Range= 43;
			kit1.Clip= 30;
			
			Upgrated1();
			Lock1=false;
			
			break;
			
		case 4:

			
			kit1.Damage= 120;
			kit1.Accuricy= 90;
			kit1.Range= 43;
			kit1.Clip= 30;
			Lock1=false;
			
			break;
		}
		
		// Slot 2 follows the same counter pattern. Clip rises from 7 to 10 across levels.
		switch(dalberel)
		{
		case 0:
			
			Buy2();
			break;
			
		case 1:
			
			if(swipeCtrl.currentValue==2)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 2000", Mystl1);

			}			kit2.Damage= 120;
			kit2.Accuricy= 85;
			kit2.Range= 25;
			kit2.Clip= 7;
			
			Upgrated2();
			Lock2=false;
			
			break;
			
		case 2:
			
			
			
			if(swipeCtrl.currentValue==2)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 2500", Mystl1);

			}			kit2.Damage= 125;
			kit2.Accuricy= 90;
			kit2.Range= 30;
			kit2.Clip= 10;
			Upgrated2();
			Lock2=false;
			
			break;
			
		case 3:
			

			
			if(swipeCtrl.currentValue==2)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 3000", Mystl1);

			}			kit2.Damage= 130;
			kit2.Accuricy= 95;
			kit2.Range= 35;
			kit2.Clip= 10;
			
			Upgrated2();
			Lock2=false;
			
			break;
			
		case 4:
			
			kit2.Damage= 130;
			kit2.Accuricy= 95;
			kit2.Range= 35;
			kit2.Clip= 10;
			Lock2=false;
			
			break;
		}
		
		// Slot 3 keeps Range at 45 for levels 2, 3 and 4.
		switch(tellania)
		{
		case 0:
			
			Buy3();
			break;
			
		case 1:
			
			if(swipeCtrl.currentValue==3)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 2500", Mystl1);

			}			kit3.Damage= 125;
			kit3.Accuricy= 85;
			kit3.Range= 40;
			kit3.Clip= 30;
			Upgrated3();
			Lock3=false;
			
			break;
			
		case 2:
			
			if(swipeCtrl.currentValue==3)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 3000", Mystl1);

			}			kit3.Damage= 130;
			kit3.Accuricy= 90;
			kit3.Range= 45;
			kit3.Clip= 30;
			
			Upgrated3();
			Lock3=false;
			
			break;
			
		case 3:

			if(swipeCtrl.currentValue==3)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 3500", Mystl1);

			}			kit3.Damage= 135;
			kit3.Accuricy= 95;
			kit3.Range= 45;
			kit3.Clip= 30;
			
			Upgrated3();
			Lock3=false;
			
			break;
			
		case 4:

			
			kit3.Damage= 135;
			kit3.Accuricy= 95;
			kit3.Range= 45;
			kit3.Clip= 30;
			Lock3=false;
			
			break;
		}
		
		// Slot 4's level 1 label and stats.
		switch(irshadkhan)
		{
		case 0:
			
			Buy4();
			break;
			
		case 1:
			
			if(swipeCtrl.currentValue==4)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 3500", Mystl1);
			}			kit4.Damage= 160;
			kit4.Accuricy= 115;
			kit4.Range= 110;
			kit4.Clip= 10;
			Upgrated4();
			Lock4=false;
			
			break;
			
		case 2:
			
			if(swipeCtrl.currentValue==4)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 4000", Mystl1);
			}			kit4.Damage= 165;
			kit4.Accuricy= 120;
			kit4.Range= 115;
			kit4.Clip= 10;
			Upgrated4();
			Lock4=false;
			
			break;
			
		case 3:
			
			if(swipeCtrl.currentValue==4)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 4500", Mystl1);
			}			kit4.Damage= 170;
			kit4.Accuricy= 125;
			kit4.Range= 120;
			kit4.Clip= 10;
			Upgrated4();
			Lock4=false;
			
			break;
			
		case 4:
			
			
			kit4.Damage= 170;
			kit4.Accuricy= 125;
			kit4.Range= 120;
			kit4.Clip= 10;
			Lock4=false;
			
			break;
		}
		
		// Slot 5 switch on Arbazkhan.
		switch(Arbazkhan)
		{
		case 0:
			
			Buy5();
			break;
			
		case 1:
			
			if(swipeCtrl.currentValue==5)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 4000", Mystl1);
			}			kit5.Damage= 225;
			kit5.Accuricy= 90;
			kit5.Range= 95;
			kit5.Clip= 30;
			Upgrated5();
			Lock5=false;
			
			break;
			
		case 2:
			
			if(swipeCtrl.currentValue==5)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 4500", Mystl1);
			}			kit5.Damage= 230;
			kit5.Accuricy= 95;
			kit5.Range= 100;
			kit5.Clip= 30;
			Upgrated5();
			Lock5=false;
			
			break;
			
		case 3:
			
			if(swipeCtrl.currentValue==5)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 5000", Mystl1);
			}			kit5.Damage= 235;
			kit5.Accuricy= 100;
			kit5.Range= 110;
			kit5.Clip= 30;
			Upgrated5();
			Lock5=false;
			
			break;
			
		case 4:
			
			
			kit5.Damage= 235;
			kit5.Accuricy= 100;
			kit5.Range= 110;
			kit5.Clip= 30;
			Lock5=false;
			
			break;
		}
		
		// Slot 6 switch on rennerix.
		switch(rennerix)
		{
		case 0:
			
			Buy6();
			break;
			
		case 1:
			
			if(swipeCtrl.currentValue==6)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 5000", Mystl1);
			}			kit6.Damage= 260;
			kit6.Accuricy= 85;
			kit6.Range= 90;
			kit6.Clip= 30;
			Upgrated6();
			Lock6=false;
			
			break;
			
		case 2:
			
			if(swipeCtrl.currentValue==6)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 5500", Mystl1);
			}			kit6.Damage= 265;
			kit6.Accuricy= 90;
			kit6.Range= 95;
			kit6.Clip= 30;
			Upgrated6();
			Lock6=false;
			
			break;
			
		case 3:
			
			if(swipeCtrl.currentValue==6)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 6000", Mystl1);
			}			kit6.Damage= 270;
			kit6.Accuricy= 95;
			kit6.Range= 100;
			kit6.Clip= 30;
			Upgrated6();
			Lock6=false;
			
			break;
			
		case 4:
			
			
			kit6.Damage= 270;
			kit6.Accuricy= 95;
			kit6.Range= 100;
			kit6.Clip= 30;
			Lock6=false;
			
			break;
		}
		
		// Slot 7 switch on valvomex.
		switch(valvomex)
		{
		case 0:
			
			Buy7();
			break;
			
		case 1:
			
			if(swipeCtrl.currentValue==7)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 6500", Mystl1);
			}			kit7.Damage= 325;
			kit7.Accuricy= 120;
			kit7.Range= 115;
			kit7.Clip= 30;
			Upgrated7();
			Lock7=false;
			
			break;
			
		case 2:
			
			if(swipeCtrl.currentValue==7)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 7000", Mystl1);
			}			kit7.Damage= 330;
			kit7.Accuricy= 125;
			kit7.Range= 120;
			kit7.Clip= 30;
			Upgrated7();
			Lock7=false;
			
			break;
			
		case 3:
			
			if(swipeCtrl.currentValue==7)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 7500", Mystl1);
			}			kit7.Damage= 340;
			kit7.Accuricy= 130;
			kit7.Range= 125;
			kit7.Clip= 30;
			Upgrated7();
			Lock7=false;
			
			break;
			
		case 4:

			kit7.Damage= 340;
			kit7.Accuricy= 130;
			kit7.Range= 125;
			kit7.Clip= 30;
			
			Lock7=false;
			
			break;
		}
		
		// Slot 8 switch on velbeno. Case 4 repeats the level 3 values.
		switch(velbeno)
		{
		case 0:
			
			Buy8();
			break;
			
		case 1:
			
			if(swipeCtrl.currentValue==8)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "1/3 : $ 7500", Mystl1);
			}			kit8.Damage= 365;
			kit8.Accuricy= 125;
			kit8.Range= 115;
			kit8.Clip= 30;
			Upgrated8();
			Lock8=false;
			
			break;
			
		case 2:
			
			if(swipeCtrl.currentValue==8)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "2/3 : $ 8000", Mystl1);
			}			kit8.Damage= 370;
			kit8.Accuricy= 135;
			kit8.Range= 125;
			kit8.Clip= 30;
			Upgrated8();
			Lock8=false;
			
			break;
			
		case 3:
			
			if(swipeCtrl.currentValue==8)
			{
				GUI.Label(new Rect(Screen.width / 2 - 55,2/ Screen.height + 100,150,35), "3/3 : $ 8500", Mystl1);
			}			kit8.Damage= 375;
			kit8.Accuricy= 140;
			kit8.Range= 130;
			kit8.Clip= 30;
			Upgrated8();
			Lock8=false;
			
			break;
			
			
		case 4:

			kit8.Damage= 375;
			kit8.Accuricy= 140;
			kit8.Range= 130;
			kit8.Clip= 30;
			
			Lock8=false;
			
			break;
		}
		
		
			// Stats panel for the page shown. It is drawn for every page, including unbought ones,
			// where the kit still holds its inspector values.
			if(swipeCtrl.currentValue==0)
			{
				// These controls and the buttons above are drawn before GUI.matrix is assigned
				// below in this call, so their positions are plain screen coordinates measured
				// from the screen's half width and height.
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit0.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit0.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit0.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit0.Clip, myBestSkin);
				
			}
			if(swipeCtrl.currentValue==1)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit1.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit1.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit1.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit1.Clip, myBestSkin);
				
			}
			
			if(swipeCtrl.currentValue==2)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit2.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit2.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit2.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit2.Clip, myBestSkin);
				
			}
			
			if(swipeCtrl.currentValue==3)
			{
				
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit3.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit3.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit3.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit3.Clip, myBestSkin);
				
			}
			
			if(swipeCtrl.currentValue==4)
			{
				
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit4.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit4.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit4.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit4.Clip, myBestSkin);
			}
			
			if(swipeCtrl.currentValue==5)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit5.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit5.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit5.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit5.Clip, myBestSkin);
				
			}
			
			if(swipeCtrl.currentValue==6)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit6.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit6.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit6.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit6.Clip, myBestSkin);
				
			}
			
			if(swipeCtrl.currentValue==7)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit7.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit7.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit7.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit7.Clip, myBestSkin);
				
			}
			
			if(swipeCtrl.currentValue==8)
			{
				
				GUI.DrawTexture(new Rect(Screen.width / 2 - 160,Screen.height / 2+67,320,75), Texture_3D);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+75,150,50), "DAMAGE: "+kit8.Damage, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+75,150,50), "ACCURACY: "+kit8.Accuricy, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 - 130,Screen.height / 2+105,150,50), "RANGE: "+kit8.Range, myBestSkin);
				GUI.Label(new Rect(Screen.width / 2 + 10,Screen.height / 2+105,150,50), "CLIP: "+kit8.Clip, myBestSkin);
				
			}
		
		
		
		
	
	
		
		// we're updating matrix if needed, we should keep setting our GUI.matrix to apply transformations
		// (scaling, rotation, translation), and we want to set GUI.matrix only when transformations were actually changed to avoid
		// calculations if we don't need them.
		// so here we check for current rotation angle and position of our matrix, and update it if needed
		if( matrixAngle!=previousAngle || matrixPosition!=prevMatrixPosition )
		{
			// Only the z angle is used, so the carousel can rotate in the screen plane but not
			// tilt.
			quat.eulerAngles = new Vector3(0f, 0f, matrixAngle);
			
			previousAngle = matrixAngle;
			
			// Translation followed by rotation at unit scale. GUI rects drawn after this are
			// relative to matrixPosition, usually the screen center.
			matrix = Matrix4x4.TRS(matrixPosition, quat, Vector3.one);
			
			prevMatrixPosition = matrixPosition;

			// Handed to swipeCtrl as well. The debug view below maps the mouse through
			// swipeCtrl.matrix.
			swipeCtrl.matrix = matrix;

		}
		
		// Assigned on every call, even when the cached matrix did not change.
		GUI.matrix = matrix;
		
		
		
		// fraction is the swipe's offset from the nearest page, in image widths, between -0.5 and
		// 0.5. For smoothValue 2.3 it is 0.3, and for 1.8 it is -0.2.
		float fraction = swipeCtrl.smoothValue - Mathf.Round(swipeCtrl.smoothValue);
		// Slides the centered image left by that many widths. For smoothValue 2.3 and a width of
		// 200 it is drawn at imgRect.x - 60.
		float currentImageX = imgRect.x - fraction * imgRect.width;
		
		
		// Bounds check so the rounded page index stays inside img.
		if ( Mathf.Round(swipeCtrl.smoothValue) >= 0 && Mathf.Round(swipeCtrl.smoothValue) < img.Length )
		{
			// The nearest page fades as it moves away. At fraction 0.3 it is drawn at 70 percent
			// opacity.
			GUI.color = new Color(1f, 1f, 1f, 1f - Mathf.Abs(fraction));
			GUI.DrawTexture(new Rect(currentImageX, imgRect.y, imgRect.width, imgRect.height), img[(int)Mathf.Round(swipeCtrl.smoothValue)]);
			// Overlays use currentValue, not the rounded smoothValue, and inherit the same alpha
			// and x offset as the image under them.
			if(swipeCtrl.currentValue==0 && Lock0==true )
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen0);
			}
			if(swipeCtrl.currentValue==1 && Lock1==true )
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen1);
			}
			if(swipeCtrl.currentValue==2 && Lock2==true)
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen2);
			}

			if(swipeCtrl.currentValue==3 && Lock3==true)
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen3);
			}
			if(swipeCtrl.currentValue==4 && Lock4==true )
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen4);
			}
			if(swipeCtrl.currentValue==5 && Lock5==true )
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen5);
			}
			if(swipeCtrl.currentValue==6 && Lock6==true )
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen6);
			}
			if(swipeCtrl.currentValue==7 && Lock7==true )
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen7);
			}
			if(swipeCtrl.currentValue==8 && Lock8==true )
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen8);
			}

			// Lock9 is read here, but no shown code changes it, so the inspector value decides
			// this overlay.
			if(swipeCtrl.currentValue==9 && Lock9==true )
			{
				GUI.DrawTexture(new Rect( currentImageX, imgRect.y, imgRect.width, imgRect.height ), _LockScreen9);
			}
			
		}
		
		// The left neighbor's alpha is -fraction, which is positive only when swiping toward the
		// previous page. At smoothValue 1.8 it is 0.2.
		GUI.color = new Color(1f, 1f, 1f, -fraction);
		
		
		// Draws the previous image one width to the left, if it exists and has a positive alpha.
		if ( GUI.color.a>0f && Mathf.Round(swipeCtrl.smoothValue)-1 >= 0 && Mathf.Round(swipeCtrl.smoothValue)-1 < img.Length )
			GUI.DrawTexture(new Rect(currentImageX-imgRect.width, imgRect.y, imgRect.width, imgRect.height), img[(int)Mathf.Round(swipeCtrl.smoothValue)-1]);
		
		// The right neighbor uses +fraction, so at most one neighbor is visible at a time. At
		// fraction 0.3 the next image shows at 30 percent.
		GUI.color = new Color(1f, 1f, 1f, fraction);
		
		if ( GUI.color.a>0f && Mathf.Round(swipeCtrl.smoothValue)+1 < img.Length && Mathf.Round(swipeCtrl.smoothValue)+1 >= 0 )
			GUI.DrawTexture(new Rect(currentImageX+imgRect.width, imgRect.y, imgRect.width, imgRect.height), img[(int)Mathf.Round(swipeCtrl.smoothValue)+1]);
		
		// Restores full opacity so the dots and debug boxes are not faded.
		GUI.color = new Color(1f, 1f, 1f, 1f);
		
		
		
		// Only dot[0] and dot[1] are read, so when dots are used the array needs both the normal
		// and the highlighted texture.
		if(dot.Length>0)
		{
			// One dot per image, laid side by side and centered on dotRelativeCenterPos. With nine
			// 16-pixel dots centered at x = 0, the first starts at -72 and the last ends at 72.
			for(int x = 0; x<img.Length; x++)
			{
				bool current = false;
				// The highlighted dot follows the rounded smoothValue, so it switches halfway
				// through a swipe rather than at its end.
				if(x==Mathf.Round(swipeCtrl.smoothValue))
				{
					current = true;
				}
				
				if(!current)
				{
					// Plain dot. Its y is rounded so it lands on whole pixels.
					GUI.DrawTexture(new Rect(
						dotRelativeCenterPos.x-img.Length*dot[0].width*0.5f+x*dot[0].width,
						Mathf.Round(dotRelativeCenterPos.y-dot[0].height*0.5f),
						dot[0].width, dot[0].height), dot[0]
					                );
				}
				else
				{
					// Highlighted dot. Its x is rounded as well as its y.
					GUI.DrawTexture(new Rect(
						Mathf.Round(dotRelativeCenterPos.x-img.Length*dot[0].width*0.5f+x*dot[0].width),
						Mathf.Round(dotRelativeCenterPos.y-dot[0].height*0.5f),
						dot[0].width, dot[0].height), dot[1]
					                );
				}
			}
		}
		

		// Debug drawing happens last, so the boxes lie over the carousel.
		if(debug)
		{
			// lets draw small rect in center of the screen.
			// here we don't need to use matrix cause Rect (-2,-2,4,4) represents small rect centered at screen center
			GUI.Box(new Rect(-2, -2, 4, 4), GUIContent.none, debugBoxStyle);
			
			
			// visualise imgRect with matrix
			GUI.Box(imgRect, "imgRect with matrix", debugBoxStyle);
			
			
			// visualise edges (clickable areas)
			GUI.Box(swipeCtrl.leftEdgeRectForClickSwitch, "<<", debugBoxStyle);
			GUI.Box(swipeCtrl.rightEdgeRectForClickSwitch, ">>", debugBoxStyle);
			
			
			// visualise mouse dragging area
			GUI.Box(swipeCtrl.mouseRect, "mouseRect", debugBoxStyle);
			
			
			// display matrix data
			GUI.matrix = Matrix4x4.identity;
			
			// in GUI we're working with screen space, so let's display touch / mouse position in "screen" and "GUI" space
			GUI.Label(new Rect(Input.mousePosition.x+15f, Screen.height - Input.mousePosition.y - 15f, 200, 100), "screen-mouse: "+Input.mousePosition.x+", "+Input.mousePosition.y+"\nscreen-touch + gui: "+Input.mousePosition.x+", "+(Screen.height-Input.mousePosition.y));
			
			
			// first we transform our point from screen to GUI space
			Vector3 mousePosGui = new Vector3(Input.mousePosition.x-Screen.width*0.5f, Input.mousePosition.y-Screen.height*0.5f, 0f);
			
			// then we transform it with matrix
			Vector3 matrixPos = swipeCtrl.matrix.MultiplyPoint3x4(mousePosGui);
			
			// then we translate it again to GUI space and using Screen.height instead of Input.mousePosition.y we're working in "regular" GUI space, with its usual origin (point 0,0) in upper left corner
			Vector2 pos1 = new Vector2( matrixPos.x - Screen.width*0.5f, matrixPos.y - Screen.height*0.5f );
			// The label is drawn 15 units below the screen-space label above, so the two readouts
			// do not overlap.
			Vector2 pos2 = new Vector2( matrixPos.x - Screen.width*0.5f, Screen.height-matrixPos.y - Screen.height*0.5f ); // don't mind this "wrong" way, we use it to have point position in GUI screen-like space  ^^
			GUI.Label(new Rect(Input.mousePosition.x+15f, Screen.height - Input.mousePosition.y + 15f, 200, 100), "matrix-mouse: "+Mathf.Round(pos1.x)+", "+Mathf.Round(pos1.y)+"\nmatrix-touch + gui: "+Mathf.Round(pos2.x)+", "+Mathf.Round(pos2.y));
		}
	}
}
