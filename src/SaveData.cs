/*
 * Keeps a per-device CSV log of card and spell counts gathered from 30 scene objects, and posts it
 * to a server. On scene start, SaveHeader appends two header rows to a file in the persistent data
 * folder named after the device's unique identifier. Each Save call appends one data row per
 * object and a footer row to that same file, then schedules UploadFile two seconds later.
 * UploadFile reads the whole file, posts it to uploadurl, and once the read succeeds schedules
 * quit. The path field is shared state: SaveHeader and Save both set it, and the upload uses
 * whatever it holds when it runs. Because every write appends, the file gathers header, data and
 * footer blocks from every session on the device, and each upload sends all of them.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Needs to sit on an active GameObject, because Start, Invoke and StartCoroutine all depend on the
/// MonoBehaviour being alive. The upload and quit steps only run while it stays enabled and in the
/// scene.
/// </summary>
public class SaveData : MonoBehaviour {

	/// <summary>
	/// Target of the multipart POST, set in the Inspector. It is read only when UploadFile starts
	/// the coroutine, so changing it after a Save but before the two-second delay ends still takes
	/// effect.
	/// </summary>
	public string uploadurl;
	//path variable set to save csv files 
	private string path;

	/// <summary>
	/// Each of these 30 objects must be assigned in the Inspector and carry a Statesscript1
	/// component. Save looks up that component on every object before writing anything, so one
	/// unassigned object throws and no row is appended.
	/// </summary>
	public GameObject Kerala;
	public GameObject MadhyaPradesh;
	public GameObject AndhraPradesh;
	public GameObject Assam;
	public GameObject Goa;
	public GameObject Bihar;
	public GameObject Manipur;
	public GameObject Haryana;
	public GameObject Uttarakhand;
	public GameObject Jharkhand;
	public GameObject Meghalaya;
	public GameObject Maharashtra;
	public GameObject Chattisgarh;
	public GameObject UttarPradesh;
	public GameObject Gujarat;
	public GameObject Tripura;
	public GameObject ArunachalPradesh;
	public GameObject Nagaland;
	public GameObject Punjab;
	public GameObject Sikkim;

	public GameObject Odisha;
	public GameObject Tamilnadu;
	public GameObject Westbengal;
	public GameObject Mizoram;
	public GameObject Telangana;
	public GameObject JammuandKashmir;
	public GameObject Rajasthan; 
	public GameObject HimachalPradesh; 
	public GameObject Karnataka; 
	public GameObject India;

	/// <summary>
	/// Filled afresh on every Save call and read only within that call, so these just hold the last
	/// lookup.
	/// </summary>
	private Statesscript1 otherScriptToAccessKerala;
	private Statesscript1 otherScriptToAccessMadhyaPradesh;
	private Statesscript1 otherScriptToAccessAndhraPradesh;
	private Statesscript1 otherScriptToAccessAssam;
	private Statesscript1 otherScriptToAccessGoa;
	private Statesscript1 otherScriptToAccessBihar;
	private Statesscript1 otherScriptToAccessManipur;
	private Statesscript1 otherScriptToAccessHaryana;
	private Statesscript1 otherScriptToAccessUttarakhand;
	private Statesscript1 otherScriptToAccessJharkhand;
	private Statesscript1 otherScriptToAccessMeghalaya;
	private Statesscript1 otherScriptToAccessMaharashtra;
	private Statesscript1 otherScriptToAccessChattisgarh;
	private Statesscript1 otherScriptToAccessUttarPradesh;
	private Statesscript1 otherScriptToAccessGujarat;
	private Statesscript1 otherScriptToAccessTripura;
	private Statesscript1 otherScriptToAccessArunachalPradesh;
	private Statesscript1 otherScriptToAccessNagaland;
	private Statesscript1 otherScriptToAccessPunjab;
	private Statesscript1 otherScriptToAccessSikkim;
	private Statesscript1 otherScriptToAccessOdisha;
	private Statesscript1 otherScriptToAccessTamilnadu;
	private Statesscript1 otherScriptToAccessWestbengal;
	private Statesscript1 otherScriptToAccessMizoram;
	private Statesscript1 otherScriptToAccessTelangana;
	private Statesscript1 otherScriptToAccessJammuandKashmir;
	private Statesscript1 otherScriptToAccessRajasthan;
	private Statesscript1 otherScriptToAccessHimachalPradesh;
	private Statesscript1 otherScriptToAccessKarnataka;
	private Statesscript1 otherScriptToAccessIndia;

	//variable to store Kerala card count in saved in csv file
	public int Kerala_Spell_Count = 0;
	/// <summary>
	/// These public counts stay 0 until the first Save, then hold the values last copied from the
	/// matching Statesscript1. From Meghalaya through Sikkim the field names drop the underscore,
	/// so match the exact names when editing the copy or write lines.
	/// </summary>
	public int Kerala_Spell2_Count = 0;
	public int Kerala_CardCount = 0;

	public int MadhyaPradesh_Spell_Count = 0;
	public int MadhyaPradesh_Spell2_Count = 0;
	public int MadhyaPradesh_CardCount = 0;

	public int AndhraPradesh_Spell_Count = 0;
	public int AndhraPradesh_Spell2_Count = 0;
	public int AndhraPradesh_CardCount = 0;

	public int Assam_Spell_Count = 0;
	public int Assam_Spell2_Count = 0;
	public int Assam_CardCount = 0;

	public int Goa_Spell_Count = 0;
	public int Goa_Spell2_Count = 0;
	public int Goa_CardCount = 0;

	public int Bihar_Spell_Count = 0;
	public int Bihar_Spell2_Count = 0;
	public int Bihar_CardCount = 0;

	public int Manipur_Spell_Count = 0;
	public int Manipur_Spell2_Count = 0;
	public int Manipur_CardCount = 0;

	public int Haryana_Spell_Count = 0;
	public int Haryana_Spell2_Count = 0;
	public int Haryana_CardCount = 0;

	public int Uttarakhand_Spell_Count = 0;
	public int Uttarakhand_Spell2_Count = 0;
	public int Uttarakhand_CardCount = 0;

	public int Jharkhand_Spell_Count = 0;
	public int Jharkhand_Spell2_Count = 0;
	public int Jharkhand_CardCount = 0;

	public int MeghalayaSpell_Count = 0;
	public int MeghalayaSpell2_Count = 0;
	public int MeghalayaCardCount = 0;

	public int MaharashtraSpell_Count = 0;
	public int MaharashtraSpell2_Count = 0;
	public int MaharashtraCardCount = 0;

	public int ChattisgarhSpell_Count = 0;
	public int ChattisgarhSpell2_Count = 0;
	public int ChattisgarhCardCount = 0;

	public int UttarPradeshSpell_Count = 0;
	public int UttarPradeshSpell2_Count = 0;
	public int UttarPradeshCardCount = 0;

	public int GujaratSpell_Count = 0;
	public int GujaratSpell2_Count = 0;
	public int GujaratCardCount = 0;

	public int TripuraSpell_Count = 0;
	public int TripuraSpell2_Count = 0;
	public int TripuraCardCount = 0;

	public int ArunachalPradeshSpell_Count = 0;
	public int ArunachalPradeshSpell2_Count = 0;
	public int ArunachalPradeshCardCount = 0;

	public int NagalandSpell_Count = 0;
	public int NagalandSpell2_Count = 0;
	public int NagalandCardCount = 0;

	public int PunjabSpell_Count = 0;
	public int PunjabSpell2_Count = 0;
	public int PunjabCardCount = 0;

	public int SikkimSpell_Count = 0;
	public int SikkimSpell2_Count = 0;
	public int SikkimCardCount = 0;

	public int Odisha_Spell_Count = 0;
	public int Odisha_Spell2_Count = 0;
	public int Odisha_CardCount = 0;

	public int Tamilnadu_Spell_Count = 0;
	public int Tamilnadu_Spell2_Count = 0;
	public int Tamilnadu_CardCount = 0;

	public int Westbengal_Spell_Count = 0;
	public int Westbengal_Spell2_Count = 0;
	public int Westbengal_CardCount = 0;

	public int Mizoram_Spell_Count = 0;
	public int Mizoram_Spell2_Count = 0;
	public int Mizoram_CardCount = 0;

	public int Telangana_Spell_Count = 0;
	public int Telangana_Spell2_Count = 0;
	public int Telangana_CardCount = 0;

	public int JammuandKashmir_Spell_Count = 0;
	public int JammuandKashmir_Spell2_Count = 0;
	public int JammuandKashmir_CardCount = 0;

	public int Rajasthan_Spell_Count = 0;
	public int Rajasthan_Spell2_Count = 0;
	public int Rajasthan_CardCount = 0;

	public int HimachalPradesh_Spell_Count = 0;
	public int HimachalPradesh_Spell2_Count = 0;
	public int HimachalPradesh_CardCount = 0;

	public int Karnataka_Spell_Count = 0;
	public int Karnataka_Spell2_Count = 0;
	public int Karnataka_CardCount = 0;

	public int India_Spell_Count = 0;
	public int India_Spell2_Count = 0;
	public int India_CardCount = 0;

	#region SAVE DATA VARIABLE
	/// <summary>
	/// date, savetime and deviceid are reset by both SaveHeader and Save. device_model and
	/// device_OS are set only by SaveHeader, so they are empty if Save somehow runs before Start.
	/// </summary>
	public string date ;
	public string savetime ;
	public string deviceid ;
	public string device_OS ;
	public string device_model;
	#endregion


	/// <summary>
	/// Writes the header before any Save can run, which also sets path. A manual UploadFile call
	/// depends on path being set this way, as the note in UploadFile says.
	/// </summary>
	void Start()
	{
		SaveHeader();
	}
	void Update()
	{

	}

	/// <summary>
	/// Snapshots the three counts from each of the 30 Statesscript1 components into this object's
	/// fields, appends them as CSV rows plus a footer, and schedules an upload. Component lookup
	/// comes first, and the file is opened only after all copying is done. An exception during
	/// lookup or copying therefore leaves the file untouched.
	/// </summary>
	public void Save () 
	{
		
		//accessing countig of cards through this game object
		otherScriptToAccessKerala = (Statesscript1)this.Kerala.GetComponent(typeof(Statesscript1));
		otherScriptToAccessMadhyaPradesh = (Statesscript1)this.MadhyaPradesh.GetComponent(typeof(Statesscript1));
		otherScriptToAccessAndhraPradesh = (Statesscript1)this.AndhraPradesh.GetComponent(typeof(Statesscript1));
		otherScriptToAccessAssam = (Statesscript1)this.Assam.GetComponent(typeof(Statesscript1));
		otherScriptToAccessGoa = (Statesscript1)this.Goa.GetComponent(typeof(Statesscript1));
		otherScriptToAccessBihar = (Statesscript1)this.Bihar.GetComponent(typeof(Statesscript1));
		otherScriptToAccessManipur = (Statesscript1)this.Manipur.GetComponent(typeof(Statesscript1));
		otherScriptToAccessHaryana = (Statesscript1)this.Haryana.GetComponent(typeof(Statesscript1));
		otherScriptToAccessUttarakhand = (Statesscript1)this.Uttarakhand.GetComponent(typeof(Statesscript1));
		otherScriptToAccessJharkhand = (Statesscript1)this.Jharkhand.GetComponent(typeof(Statesscript1));
		otherScriptToAccessMeghalaya = (Statesscript1)this.Meghalaya.GetComponent(typeof(Statesscript1));
		otherScriptToAccessMaharashtra = (Statesscript1)this.Maharashtra.GetComponent(typeof(Statesscript1));
		otherScriptToAccessChattisgarh = (Statesscript1)this.Chattisgarh.GetComponent(typeof(Statesscript1));
		otherScriptToAccessUttarPradesh = (Statesscript1)this.UttarPradesh.GetComponent(typeof(Statesscript1));
		otherScriptToAccessGujarat = (Statesscript1)this.Gujarat.GetComponent(typeof(Statesscript1));
		otherScriptToAccessTripura = (Statesscript1)this.Tripura.GetComponent(typeof(Statesscript1));
		otherScriptToAccessArunachalPradesh = (Statesscript1)this.ArunachalPradesh.GetComponent(typeof(Statesscript1));
		otherScriptToAccessNagaland = (Statesscript1)this.Nagaland.GetComponent(typeof(Statesscript1));
		otherScriptToAccessPunjab = (Statesscript1)this.Punjab.GetComponent(typeof(Statesscript1));
		otherScriptToAccessSikkim = (Statesscript1)this.Sikkim.GetComponent(typeof(Statesscript1));
		otherScriptToAccessOdisha = (Statesscript1)this.Odisha.GetComponent(typeof(Statesscript1));
		otherScriptToAccessTamilnadu = (Statesscript1)this.Tamilnadu.GetComponent(typeof(Statesscript1));
		otherScriptToAccessWestbengal = (Statesscript1)this.Westbengal.GetComponent(typeof(Statesscript1));
		otherScriptToAccessMizoram = (Statesscript1)this.Mizoram.GetComponent(typeof(Statesscript1));
		otherScriptToAccessTelangana = (Statesscript1)this.Telangana.GetComponent(typeof(Statesscript1));
		otherScriptToAccessJammuandKashmir = (Statesscript1)this.JammuandKashmir.GetComponent(typeof(Statesscript1));
		otherScriptToAccessRajasthan = (Statesscript1)this.Rajasthan.GetComponent(typeof(Statesscript1));
		otherScriptToAccessHimachalPradesh = (Statesscript1)this.HimachalPradesh.GetComponent(typeof(Statesscript1));
		otherScriptToAccessKarnataka = (Statesscript1)this.Karnataka.GetComponent(typeof(Statesscript1));
		otherScriptToAccessIndia = (Statesscript1)this.India.GetComponent(typeof(Statesscript1));

		// Copy order has no effect, since each field takes one independent value. Row order in the
		// file is set only by the WriteLine sequence below, where Odisha through India come after
		// Sikkim.
		Odisha_CardCount = otherScriptToAccessOdisha.Card_Odisha_Count;
		Odisha_Spell_Count = otherScriptToAccessOdisha.Spell_Odisha_Count;
		Odisha_Spell2_Count = otherScriptToAccessOdisha.Spell2_Odisha_Count;

		Tamilnadu_CardCount = otherScriptToAccessTamilnadu.Card_Tamilnadu_Count;
		Tamilnadu_Spell_Count = otherScriptToAccessTamilnadu.Spell_Tamilnadu_Count;
		Tamilnadu_Spell2_Count = otherScriptToAccessTamilnadu.Spell2_Tamilnadu_Count;

		Westbengal_CardCount = otherScriptToAccessWestbengal.Card_Westbengal_Count;
		Westbengal_Spell_Count = otherScriptToAccessWestbengal.Spell_Westbengal_Count;
		Westbengal_Spell2_Count = otherScriptToAccessWestbengal.Spell2_Westbengal_Count;

		Mizoram_CardCount = otherScriptToAccessMizoram.Card_Mizoram_Count;
		Mizoram_Spell_Count = otherScriptToAccessMizoram.Spell_Mizoram_Count;
		Mizoram_Spell2_Count = otherScriptToAccessMizoram.Spell2_Mizoram_Count;

		Telangana_CardCount = otherScriptToAccessTelangana.Card_Telangana_Count;
		Telangana_Spell_Count = otherScriptToAccessTelangana.Spell_Telangana_Count;
		Telangana_Spell2_Count = otherScriptToAccessTelangana.Spell2_Telangana_Count;

		JammuandKashmir_CardCount = otherScriptToAccessJammuandKashmir.Card_JammuandKashmir_Count;
		JammuandKashmir_Spell_Count = otherScriptToAccessJammuandKashmir.Spell_JammuandKashmir_Count;
		JammuandKashmir_Spell2_Count = otherScriptToAccessJammuandKashmir.Spell2_JammuandKashmir_Count;

		Rajasthan_CardCount = otherScriptToAccessRajasthan.Card_Rajasthan_Count;
		Rajasthan_Spell_Count = otherScriptToAccessRajasthan.Spell_Rajasthan_Count;
		Rajasthan_Spell2_Count = otherScriptToAccessRajasthan.Spell2_Rajasthan_Count;

		HimachalPradesh_CardCount = otherScriptToAccessHimachalPradesh.Card_HimachalPradesh_Count;
		HimachalPradesh_Spell_Count = otherScriptToAccessHimachalPradesh.Spell_HimachalPradesh_Count;
		HimachalPradesh_Spell2_Count = otherScriptToAccessHimachalPradesh.Spell2_HimachalPradesh_Count;

		Karnataka_CardCount = otherScriptToAccessKarnataka.Card_Karnataka_Count;
		Karnataka_Spell_Count = otherScriptToAccessKarnataka.Spell_Karnataka_Count;
		Karnataka_Spell2_Count = otherScriptToAccessKarnataka.Spell2_Karnataka_Count;

		India_CardCount = otherScriptToAccessIndia.Card_India_Count;
		India_Spell_Count = otherScriptToAccessIndia.Spell_India_Count;
		India_Spell2_Count = otherScriptToAccessIndia.Spell2_India_Count;



	   //store Kerala's Card counting separately in gloabl variable Kerala_CardCount 
		Kerala_CardCount = otherScriptToAccessKerala.Card_Kerala_Count;
		Kerala_Spell_Count = otherScriptToAccessKerala.Spell_Kerala_Count;
		Kerala_Spell2_Count = otherScriptToAccessKerala.Spell2_Kerala_Count;

		MadhyaPradesh_CardCount = otherScriptToAccessMadhyaPradesh.Card_MadhyaPradesh_Count;
		MadhyaPradesh_Spell_Count = otherScriptToAccessMadhyaPradesh.Spell_MadhyaPradesh_Count;
		MadhyaPradesh_Spell2_Count = otherScriptToAccessMadhyaPradesh.Spell2_MadhyaPradesh_Count;

		AndhraPradesh_CardCount = otherScriptToAccessAndhraPradesh.Card_AndhraPradesh_Count;
		AndhraPradesh_Spell_Count = otherScriptToAccessAndhraPradesh.Spell_AndhraPradesh_Count;
		AndhraPradesh_Spell2_Count = otherScriptToAccessAndhraPradesh.Spell2_AndhraPradesh_Count;

		Assam_CardCount = otherScriptToAccessAssam.Card_Assam_Count;
		Assam_Spell_Count = otherScriptToAccessAssam.Spell_Assam_Count;
		Assam_Spell2_Count = otherScriptToAccessAssam.Spell2_Assam_Count;

		Goa_CardCount = otherScriptToAccessGoa.Card_Goa_Count;
		Goa_Spell_Count = otherScriptToAccessGoa.Spell_Goa_Count;
		Goa_Spell2_Count = otherScriptToAccessGoa.Spell2_Goa_Count;

		Bihar_CardCount = otherScriptToAccessBihar.Card_Bihar_Count;
		Bihar_Spell_Count = otherScriptToAccessBihar.Spell_Bihar_Count;
		Bihar_Spell2_Count = otherScriptToAccessBihar.Spell2_Bihar_Count;

		Manipur_CardCount = otherScriptToAccessManipur.Card_Manipur_Count;
		Manipur_Spell_Count = otherScriptToAccessManipur.Spell_Manipur_Count;
		Manipur_Spell2_Count = otherScriptToAccessManipur.Spell2_Manipur_Count;

		Haryana_CardCount = otherScriptToAccessHaryana.Card_Haryana_Count;
		Haryana_Spell_Count = otherScriptToAccessHaryana.Spell_Haryana_Count;
		Haryana_Spell2_Count = otherScriptToAccessHaryana.Spell2_Haryana_Count;

		Uttarakhand_CardCount = otherScriptToAccessUttarakhand.Card_Uttarakhand_Count;
		Uttarakhand_Spell_Count = otherScriptToAccessUttarakhand.Spell_Uttarakhand_Count;
		Uttarakhand_Spell2_Count = otherScriptToAccessUttarakhand.Spell2_Uttarakhand_Count;

		Jharkhand_CardCount = otherScriptToAccessJharkhand.Card_Jharkhand_Count;
		Jharkhand_Spell_Count = otherScriptToAccessJharkhand.Spell_Jharkhand_Count;
		Jharkhand_Spell2_Count = otherScriptToAccessJharkhand.Spell2_Jharkhand_Count;

		MeghalayaCardCount = otherScriptToAccessMeghalaya.Card_Meghalaya_Count;
		MeghalayaSpell_Count = otherScriptToAccessMeghalaya.Spell_Meghalaya_Count;
		MeghalayaSpell2_Count = otherScriptToAccessMeghalaya.Spell2_Meghalaya_Count;

		MaharashtraCardCount = otherScriptToAccessMaharashtra.Card_Maharashtra_Count;
		MaharashtraSpell_Count = otherScriptToAccessMaharashtra.Spell_Maharashtra_Count;
		MaharashtraSpell2_Count = otherScriptToAccessMaharashtra.Spell2_Maharashtra_Count;

		ChattisgarhCardCount = otherScriptToAccessChattisgarh.Card_Chattisgarh_Count;
		ChattisgarhSpell_Count = otherScriptToAccessChattisgarh.Spell_Chattisgarh_Count;
		ChattisgarhSpell2_Count = otherScriptToAccessChattisgarh.Spell2_Chattisgarh_Count;

		UttarPradeshCardCount = otherScriptToAccessUttarPradesh.Card_UttarPradesh_Count;
		UttarPradeshSpell_Count = otherScriptToAccessUttarPradesh.Spell_UttarPradesh_Count;
		UttarPradeshSpell2_Count = otherScriptToAccessUttarPradesh.Spell2_UttarPradesh_Count;

		GujaratCardCount = otherScriptToAccessGujarat.Card_Gujarat_Count;
		GujaratSpell_Count = otherScriptToAccessGujarat.Spell_Gujarat_Count;
		GujaratSpell2_Count = otherScriptToAccessGujarat.Spell2_Gujarat_Count;

		TripuraCardCount = otherScriptToAccessTripura.Card_Tripura_Count;
		TripuraSpell_Count = otherScriptToAccessTripura.Spell_Tripura_Count;
		TripuraSpell2_Count = otherScriptToAccessTripura.Spell2_Tripura_Count;

		ArunachalPradeshCardCount = otherScriptToAccessArunachalPradesh.Card_ArunachalPradesh_Count;
		ArunachalPradeshSpell_Count = otherScriptToAccessArunachalPradesh.Spell_ArunachalPradesh_Count;
		ArunachalPradeshSpell2_Count = otherScriptToAccessArunachalPradesh.Spell2_ArunachalPradesh_Count;

		NagalandCardCount = otherScriptToAccessNagaland.Card_Nagaland_Count;
		NagalandSpell_Count = otherScriptToAccessNagaland.Spell_Nagaland_Count;
		NagalandSpell2_Count = otherScriptToAccessNagaland.Spell2_Nagaland_Count;

		PunjabCardCount = otherScriptToAccessPunjab.Card_Punjab_Count;
		PunjabSpell_Count = otherScriptToAccessPunjab.Spell_Punjab_Count;
		PunjabSpell2_Count = otherScriptToAccessPunjab.Spell2_Punjab_Count;

		SikkimCardCount = otherScriptToAccessSikkim.Card_Sikkim_Count;
		SikkimSpell_Count = otherScriptToAccessSikkim.Spell_Sikkim_Count;
		SikkimSpell2_Count = otherScriptToAccessSikkim.Spell2_Sikkim_Count;



		// initialize datetime variable to save with csv file

		date = System.DateTime.Now.ToString("yy-MM-dd");
		// The "T" pattern is the current culture's long time format, so the separators and AM/PM
		// markers in the footer depend on the device locale.
		savetime = System.DateTime.Now.ToString("T");
		// Recomputed here rather than reused from SaveHeader. It yields the same identifier on the
		// same device, so Save appends to the file the header went into.
		deviceid = SystemInfo.deviceUniqueIdentifier;

		// it's also create a csv file in IPAD using this method
		path = Application.persistentDataPath + "/" + deviceid + ".csv";



		//to save data in csv file
	   //adding a data into the file
	   StreamWriter sw = new StreamWriter(path, true);

		// Each data row is "D,name,card,spell,spell2", and the values come from int fields, so
		// none contain commas. For example, Kerala counts of 3, 1 and 0 give the line
		// D,Kerala,3,1,0. The writer was opened in append mode, so earlier rows are kept.
		sw.WriteLine("D,Kerala," + Kerala_CardCount + "," + Kerala_Spell_Count + "," + Kerala_Spell2_Count);
		sw.WriteLine("D,MadhyaPradesh," + MadhyaPradesh_CardCount + "," + MadhyaPradesh_Spell_Count + "," + MadhyaPradesh_Spell2_Count);
		sw.WriteLine("D,AndhraPradesh," + AndhraPradesh_CardCount + "," + AndhraPradesh_Spell_Count + "," + AndhraPradesh_Spell2_Count);
		sw.WriteLine("D,Assam," + Assam_CardCount + "," + Assam_Spell_Count + "," + Assam_Spell2_Count);
		sw.WriteLine("D,Goa," + Goa_CardCount + "," + Goa_Spell_Count + "," + Goa_Spell2_Count);
		sw.WriteLine("D,Bihar," + Bihar_CardCount + "," + Bihar_Spell_Count + "," + Bihar_Spell2_Count);
		sw.WriteLine("D,Manipur," + Manipur_CardCount + "," + Manipur_Spell_Count + "," + Manipur_Spell2_Count);
		sw.WriteLine("D,Haryana," + Haryana_CardCount + "," + Haryana_Spell_Count + "," + Haryana_Spell2_Count);
		sw.WriteLine("D,Uttarakhand," + Uttarakhand_CardCount + "," + Uttarakhand_Spell_Count + "," + Uttarakhand_Spell2_Count);
		sw.WriteLine("D,Jharkhand," + Jharkhand_CardCount + "," + Jharkhand_Spell_Count + "," + Jharkhand_Spell2_Count);
		// The Meghalaya through Sikkim rows use the underscore-free field names declared above.
		// The written names still follow the same pattern as the other rows.
		sw.WriteLine("D,Meghalaya," + MeghalayaCardCount + "," + MeghalayaSpell_Count + "," + MeghalayaSpell2_Count);
		sw.WriteLine("D,Maharashtra," + MaharashtraCardCount + "," + MaharashtraSpell_Count + "," + MaharashtraSpell2_Count);
		sw.WriteLine("D,Chattisgarh," + ChattisgarhCardCount + "," + ChattisgarhSpell_Count + "," + ChattisgarhSpell2_Count);
		sw.WriteLine("D,UttarPradesh," + UttarPradeshCardCount + "," + UttarPradeshSpell_Count + "," + UttarPradeshSpell2_Count);
		sw.WriteLine("D,Gujarat," + GujaratCardCount + "," + GujaratSpell_Count + "," + GujaratSpell2_Count);
		sw.WriteLine("D,Tripura," + TripuraCardCount + "," + TripuraSpell_Count + "," + TripuraSpell2_Count);
		sw.WriteLine("D,ArunachalPradesh," + ArunachalPradeshCardCount + "," + ArunachalPradeshSpell_Count + "," + ArunachalPradeshSpell2_Count);
		sw.WriteLine("D,Nagaland," + NagalandCardCount + "," + NagalandSpell_Count + "," + NagalandSpell2_Count);
		sw.WriteLine("D,Punjab," + PunjabCardCount + "," + PunjabSpell_Count + "," + PunjabSpell2_Count);
		sw.WriteLine("D,Sikkim," + SikkimCardCount + "," + SikkimSpell_Count + "," + SikkimSpell2_Count);
	
		// This second group, Odisha through India, follows Sikkim in the file, whatever order the
		// fields were filled in.
		sw.WriteLine("D,Odisha," + Odisha_CardCount + "," + Odisha_Spell_Count + "," + Odisha_Spell2_Count);
		sw.WriteLine("D,Tamilnadu," + Tamilnadu_CardCount + "," + Tamilnadu_Spell_Count + "," + Tamilnadu_Spell2_Count);
		sw.WriteLine("D,Westbengal," + Westbengal_CardCount + "," + Westbengal_Spell_Count + "," + Westbengal_Spell2_Count);
		sw.WriteLine("D,Mizoram," + Mizoram_CardCount + "," + Mizoram_Spell_Count + "," + Mizoram_Spell2_Count);
		sw.WriteLine("D,Telangana," + Telangana_CardCount + "," + Telangana_Spell_Count + "," + Telangana_Spell2_Count);
		sw.WriteLine("D,JammuandKashmir," + JammuandKashmir_CardCount + "," + JammuandKashmir_Spell_Count + "," + JammuandKashmir_Spell2_Count);
		sw.WriteLine("D,Rajasthan," + Rajasthan_CardCount + "," + Rajasthan_Spell_Count + "," + Rajasthan_Spell2_Count);
		sw.WriteLine("D,HimachalPradesh," + HimachalPradesh_CardCount + "," + HimachalPradesh_Spell_Count + "," + HimachalPradesh_Spell2_Count);
		sw.WriteLine("D,Karnataka," + Karnataka_CardCount + "," + Karnataka_Spell_Count + "," + Karnataka_Spell2_Count);
		// India is the last data row, so the footer follows directly after it.
		sw.WriteLine("D,India," + India_CardCount + "," + India_Spell_Count + "," + India_Spell2_Count);
        

		// adding a text as a footer
		sw.WriteLine("F,ABCStates Date:" + date + ",SaveTime:" + savetime);
		// Closing flushes the buffered rows to disk. The upload two seconds later reads the file
		// from disk, so it would miss rows still sitting in the buffer.
		sw.Close();

		// Logged only after Close returns. An IO exception from the writer skips this line and the
		// upload scheduling below.
		Debug.Log("Saved Successfully");

		//call upload file method after two seconds 
		if (!IsInvoking("UploadFile"))
		{
			// Runs the parameterless UploadFile after two seconds. If Save is called again while
			// that call is pending, no second upload is queued. The single upload then reads the
			// file as it stands when it fires, so it also carries the later rows.
			Invoke("UploadFile", 2);
		}
	}

// upload csv file in given servere to save file.
	private IEnumerator UploadFile(string localFilename, string uploadUrl)
	{

		// Coroutine that reads the local CSV through WWW and posts its bytes as a form upload.
		// This log prints the path field, not the parameter; they match when UploadFile supplies
		// both. Up to the first yield, this runs inside StartCoroutine, so it logs before the
		// "path" message in UploadFile.
		Debug.Log("localfile url: " + path);
		// WWW reads local files through a file URL. With three slashes plus the absolute
		// persistent path, the URL points at that file.
		WWW localFile = new WWW("file:///" + localFilename);

		// Suspends until the file read finishes. After that, error and bytes are available.
		yield return localFile;

		// Success is recognised only by a null error string. Any other value takes the else
		// branch.
		if (localFile.error == null)
		{
			Debug.Log("Load file successfully");

		}
		else
		{
			Debug.Log("Open file error: " + localFile.error);
			// Ending here means no POST is sent and quit is never scheduled, so the app stays open
			// after a failed read.
			yield break; // stop the coroutine here
		}

		// WWWForm with binary data builds a multipart body. Passing it to the WWW constructor
		// below makes the request a POST.
		WWWForm postForm = new WWWForm();


		// The file is sent under the form field "theFile". Its reported filename is the full local
		// path passed in, not just the file name.
		postForm.AddBinaryData("theFile", localFile.bytes, localFilename, "text/plain");

		// The request starts as soon as WWW is constructed. The yield below only waits for it to
		// finish.
		WWW upload = new WWW(uploadUrl, postForm);

		yield return upload;

		// Upload failures are only logged. There is no retry, and the local file keeps its
		// contents either way.
		if (upload.error == null)
			Debug.Log("upload done: " + upload.text);
		else
			Debug.Log("Error during upload: " + upload.error);

		// close the application after 2 seconds
		if (!IsInvoking("quit"))
		{
			// Reached whether the upload succeeded or failed, so the app closes about two seconds
			// after the request finishes. The IsInvoking check stops a second quit from being
			// queued.
			Invoke("quit", 2);
		}
	}

// call method upload() to save csv file in servere
	public void UploadFile()
	{
		// Passes the fields as they stand now. The path must already have been set, by SaveHeader
		// or Save, or the file read fails.
		StartCoroutine(UploadFile(path, uploadurl));

		// Logged right after StartCoroutine returns, while the coroutine is still waiting at its
		// first yield. It therefore appears before any load or upload result.
		Debug.Log("path " + path);
	}

	// when IPAD start this game then it automatically called SaveHeader() method.
	public void SaveHeader()
	{
		// Same formats as in Save. Here savetime marks the session start, and the header labels it
		// StartTime.
		date = System.DateTime.Now.ToString("yy-MM-dd");
		savetime = System.DateTime.Now.ToString("T");

		// The identifier names the file, so every session on the same device appends to one file.
		deviceid = UnityEngine.SystemInfo.deviceUniqueIdentifier;
		device_model = UnityEngine.SystemInfo.deviceModel;
		device_OS = UnityEngine.SystemInfo.operatingSystem;

		// Built exactly as in Save, so the header and the data rows land in the same file.
		path = Application.persistentDataPath + "/" + deviceid + ".csv";

		// Append mode means each scene start adds a new header block after any earlier sessions'
		// rows, rather than replacing them.
		StreamWriter sw = new StreamWriter(path, true);
		// The device fields are joined raw with comma separators. If the model or OS string itself
		// contains a comma, this row has more fields than its labels suggest.
		sw.WriteLine("H,ABCStates Date:" + date + ",StartTime:" + savetime + ",Device ID:" +deviceid + ",Device Model:" +device_model +",Device OS:"+device_OS);
		// Column header row. Its fourth label, "Capital Count", sits over the column that D rows
		// fill with the Spell2 values.
		sw.WriteLine("H,Card Name ,Card Count,Spell Count,Capital Count");
		sw.Close();

		// Logged on every start, even when the file already existed and only gained a new header.
		Debug.Log("File Created Successfully");
	}
   //close the application
	public void quit()
	{
		// Application.Quit is ignored in the Unity Editor, so this only ends the app in a built
		// player.
		Application.Quit();
	}
   
}
