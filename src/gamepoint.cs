/*
 * A seven-day stock trading round over nine stocks, in three sector groups of three: indices 0-2,
 * 3-5 and 6-8. Start rolls a weekly trend for each sector, and zzrasi posts random news that marks
 * per-stock hints. nextdays moves prices by a random swing, the sector trend and those hints, then
 * fills the result panel through resullt. The buy and sell methods change holdings and the cash
 * kept in PlayerPrefs "money", adding spending to "hap" and proceeds to "cha". Update redraws the
 * labels every frame, and on day 7 it shows the final totals and keeps the best rate in
 * "kiroylul".
 */
using UnityEngine;
using UnityEngine.UI;

public class gamepoint : MonoBehaviour {
	public Text day; // today
	public Text nowmoney; // nowmoney
	public GameObject nextdayloding;//nextloding
	public GameObject pl;//parenttimg
	public GameObject tomuch;//tomuchpanel
	public GameObject tomuchpi;//parenttmplate
	public GameObject result; // result
	public GameObject enddingresult;//endresult
	public Text totalsu;//resullt
	public Text totalsuryul;//resullt
	public Text totalaverages;//resullt
	public Text saigototalsu; //endingresult
	public Text saigototalsuryul;//endingresull
	public Text saigototalpyung;
	/// <summary>
	/// Each of these label arrays is indexed by stock, so element i shows stock i.
	/// </summary>
	public Text[] yestertxt = new Text[9]; // yesterd
	public Text[] today = new Text[9]; // today
	public Text[] pricechai = new Text[9]; // pricechai
	public Text[] boyo = new Text[9]; // boyo
	/// <summary>
	/// Slots 0-2 receive per-stock news lines from zzrasi, and slot 3 receives a sector-trend line.
	/// </summary>
	public Text[] zzira = new Text[4]; // zzira
	public int[] yesterdayprice = new int[9]; // yesterdayshelp
	public int[] todaydayprice = new int[9]; // todayshelp
	/// <summary>
	/// Shares held per stock. buy1..buy9 raise a count by one, sell1..sell9 lower it by one, and
	/// resullt values these counts at the day's prices.
	/// </summary>
	public int[] boyos = new int[9]; // boyos
	public int[] pricechi = new int[9];//pricechishelp
	/// <summary>
	/// Two entries per stock. An even index 2k is set to +1 by good news for stock k, and the odd
	/// index 2k+1 is set to -1 by bad news. nextdays maps entry i to stock i/2 and clears all
	/// entries after each day.
	/// </summary>
	public int[] hint = new int[18];
	public Text[] rlttsuic = new Text[9];// resullt
	public Text[] rltsuicpercent = new Text[9];// resullt
	public Text[] rltpraicechai = new Text[9];// resullt
	public Text[] rltboyou = new Text[9];// resullt
	string foodud; // foodupordown
	string itud; // it
	string zezoud; // zezo
	/// <summary>
	/// Each code is 1, 2 or 3, drawn once in Start and kept for the whole week.
	/// </summary>
	int foodupordown; // foodupordown
	int itupordown; // it
	int zezoupordown; // zezo
	/// <summary>
	/// Day counter from 1 to 7. nextdays raises it, and reaching 7 triggers the final liquidation
	/// and the ending panel.
	/// </summary>
	int Todayn; // today n
	int firstmoney; // for MOENY

	// Use this for initialization
	void Start () {
		// Setting "zziras" to 1 lets zzrasi post news once. Clearing "hap" and "cha" makes the
		// final rate cover only this round.
		PlayerPrefs.SetInt ("zziras", 1);
		PlayerPrefs.SetInt ("hap", 0);
		PlayerPrefs.SetInt ("cha", 0);
		Todayn = 1; 
		// The cash at scene start is the base for total profit.
		firstmoney = PlayerPrefs.GetInt ("money");
		// The int overload of Random.Range excludes its upper bound, so each code is 1, 2 or 3.
		foodupordown = Random.Range (1, 4);
		itupordown = Random.Range (1, 4); 
		zezoupordown = Random.Range (1, 4);
		// Each label matches what nextdays does with the same code: case 1 cuts the sector by 3%,
		// case 2 leaves it unchanged, and case 3 raises it by 3%.
		switch (foodupordown) {
		case 1:
			foodud = "하락세";
			break;
		case 2:
			foodud = "보합세";
			break;
		case 3:
			foodud = "상승세";
			break;
		}

		switch (itupordown) {
		case 1:
			itud = "하락세";
			break;
		case 2:
			itud = "보합세";
			break;
		case 3:
			itud = "상승세";
			break;
		}

		switch (zezoupordown) {
		case 1:
			zezoud = "하락세";
			break;
		case 2:
			zezoud = "보합세";
			break;
		case 3:
			zezoud = "상승세";
			break;
		}

		// Todayn was just set to 1, so this block always runs in Start. It zeroes the yesterday
		// labels and clears any holdings.
		if (Todayn == 1) {
			for (int i = 0; i < 9; i++) {
				yestertxt [i].text = "" + 0;
				boyos [i] = 0;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Once Todayn reaches 7, this block runs every frame. It rewrites the same texts and
		// repeats the record check while the prefs stay unchanged.
		if (Todayn == 7) {
			enddingresult.SetActive (true);
			// On day 7, resullt has already added the value of all holdings to "money". The profit
			// shown therefore counts unsold shares at day-7 prices.
			saigototalsu .text = "총수익 : " +(PlayerPrefs.GetInt("money") - firstmoney) + "원";
			// The return rate is (cha - hap) / hap, i.e. sale proceeds plus end holdings over
			// total spent. The /0.01 then *0.01 rounds to two decimals, e.g. 0.123456*100 ->
			// 12.35. If nothing was bought, hap is 0 and the rate shows 0.
			saigototalsuryul.text = "수익률 : " + (PlayerPrefs.GetInt("hap") == 0 ? 0f : Mathf.Round((float)(PlayerPrefs.GetInt("cha")-PlayerPrefs.GetInt("hap"))/(float)PlayerPrefs.GetInt("hap")*100f/0.01f)*0.01f) + "%";
			// The record test compares the same cha/hap rate that it stores.
			if (Mathf.Round((float)(PlayerPrefs.GetInt("cha")-PlayerPrefs.GetInt("hap"))/(float)PlayerPrefs.GetInt("hap")*100f/0.01f)*0.01f >  PlayerPrefs.GetFloat ("kiroylul")) 
			{
				PlayerPrefs.SetFloat ("kiroylul", Mathf.Round((float)(PlayerPrefs.GetInt("cha")-PlayerPrefs.GetInt("hap"))/(float)PlayerPrefs.GetInt("hap")*100f/0.01f)*0.01f);
			}
			saigototalpyung.text ="평가자산:" +PlayerPrefs.GetInt ("money") + "원";
		}
		day.text = "날짜:" + Todayn+"/7";
		nowmoney.text = "현금:" + PlayerPrefs.GetInt ("money")+"원";
	
		
		
		
		
		// Labels are refreshed from the arrays each frame, so buys and sells show up at once.
		for (int i = 0; i < 9; i++) {
			yestertxt [i].text = "" + yesterdayprice [i];
			today [i].text = "" + todaydayprice [i];
			boyo [i].text = "" + boyos [i];
			// On day 1 there is no previous day, so the change shows 0. On later days it is today
			// minus yesterday, e.g. 1000 to 1050 shows 50.
			if (Todayn == 1) {
				pricechai [i].text = "" + 0;
			} else {
				pricechai [i].text = "" + (todaydayprice[i] - yesterdayprice[i]);
			}
		}
	
	
	}

	public void nextdays(){
		// "t" counts the days; addmob shows an interstitial whenever it is a multiple of 3.
		PlayerPrefs.SetInt ("t", PlayerPrefs.GetInt ("t") + 1);
		// This lets zzrasi post a fresh set of news for the new day.
		PlayerPrefs.SetInt ("zziras", 1);
		// The counter is raised before resullt runs, so the day-7 liquidation happens on the call
		// that moves Todayn from 6 to 7.
		Todayn++;
	
	
	
		for (int i = 0; i < 9; i++) {
			// Today's price is saved as yesterday's before the new draw, and resullt compares the
			// two.
			yesterdayprice [i] = todaydayprice [i];
			// Integer math truncates and the upper bound is excluded. A price of 1000 draws from
			// 850 to 1149, and a price of 0 stays 0.
			todaydayprice [i]  = Random.Range (todaydayprice [i] * 85 / 100, todaydayprice [i] * 115 / 100);

			
		
		
			
		}

		// The weekly food trend applies on every day to stocks 0-2. For example, 1000 becomes 970
		// under case 1 or 1030 under case 3.
		switch (foodupordown) {
		case 1:
			for (int i = 0; i < 3; i++) {
				
				todaydayprice [i] = todaydayprice [i] * 97 / 100;
			}
			break;
		case 2:
			break;
		case 3:
			for (int i = 0; i < 3; i++) {
				
				todaydayprice [i] = todaydayprice [i] * 103 / 100;
			}
			break;
		}

		// The same ±3% trend step applies to stocks 3-5 using the IT code.
		switch (itupordown) {
		case 1:
			for (int i = 3; i < 6; i++) {
				todaydayprice [i] = todaydayprice [i] * 97 / 100;
			}
			break;
		case 2:
			break;
		case 3:
			for (int i = 3; i < 6; i++) {
				todaydayprice [i] = todaydayprice [i] * 103 / 100;
			}
			break;
		}

		// The same ±3% trend step applies to stocks 6-8 using the manufacturing code.
		switch (zezoupordown) {
		case 1:
			for (int i = 6; i < 9; i++) {
				todaydayprice [i] = todaydayprice [i] * 97 / 100;
			}
			break;
		case 2:
			break;
		case 3:
			for (int i = 6; i < 9; i++) {
				todaydayprice [i] = todaydayprice [i] * 103 / 100;
			}
			break;
		}

		// Hint entry i moves stock i/2 by +8% or -8%. When both entries of a stock are set, both
		// factors apply. For example, 1000 becomes 1080 and then 993 under integer division.
		for (int i = 0; i < 18; i++) {
			switch (hint [i]){
			case 1:
				todaydayprice [i / 2] = todaydayprice [i / 2] * 108 / 100;
				break;
			case 0:

				break;
			case -1:
				todaydayprice [i / 2] = todaydayprice [i / 2] * 92 / 100;
				break;
			}
		}
		// A loading overlay is placed under pl at local origin with unit x and y scale. A new copy
		// is spawned on each call.
		GameObject loading = Instantiate (nextdayloding, this.transform.position, this.transform.rotation) as GameObject;
		loading.transform.SetParent (pl.transform);
		loading.transform.localScale = new Vector3 (1, 1,0);
		loading.transform.localPosition = new Vector3 (0,0,0);
		// resullt must run after the new prices are set, so that yesterdayprice and todaydayprice
		// hold the two days it compares.
		resullt ();
		result.SetActive (true);
		// Hints are cleared so that news from one day only affects the next day's move.
		for (int i = 0; i < 18; i++) {
			hint [i] = 0;
		}
	}

	public void zzrasi(){
		// Only the first call after Start or nextdays posts news; the flag is cleared at the end
		// of this block.
		if (PlayerPrefs.GetInt ("zziras") == 1) {
			for (int i = 0; i < 3; i++) {


				// Each of the three slots draws a case from 1 to 18. Case n sets hint[n-1]: odd n
				// gives +1 and even n gives -1 for stock (n-1)/2. Two slots can draw the same
				// case, which shows the same line twice and sets the hint once. If "ch" is not one
				// of the three stage keys, the hint is still set but the slot's text is left
				// unchanged.
				switch (Random.Range (1, 19)) {
				case 1:
					hint [0] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "한류의 바람을 타고 한식이 성공하고 있습니다.";

						break;
					case "stage2":
						zzira [i].text = "새우꿍은 판매가 늘고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "쿠카콜라는 최고의 기업이라는 찬사를 받습니다.";

						break;
					}
					break;

				case 2:
					hint [1] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "해녀의 감소로 김의 생산이 줄었습니다.";

						break;
					case "stage2":
						zzira [i].text = "새우꿍에서 쥐머리가 발견되었습니다.";

						break;
					case "stage3":
						zzira [i].text = "쿠카콜라에서 이물질이 발견되었습니다.";

						break;
					}

					break;

				case 3:
					hint [2] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "이제 곧 운동회 시즌이 다가옵니다.";

						break;
					case "stage2":
						zzira [i].text = "여름이 되면서 해태의 아이스크림 판매량이 늘고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "이웃백에서는 불우이웃돕기 행사를 진행하여 호감을 얻고 있습니다.";

						break;
					}
					break;


				case 4:
					hint [3] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "내일 전국적으로 비가 와서 운동회가 취소되었습니다.";

						break;
					case "stage2":
						zzira [i].text = "해태는 봉황이라는 경쟁업체가 생겼습니다.";

						break;
					case "stage3":
						zzira [i].text = "이웃백은 안쪽백 이라는 경쟁업체가 생겼습니다.";

						break;
					}
					break;


				case 5:
					hint [4] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "맛집 프로그램에 부대 찌개가 소개되었습니다.";

						break;
					case "stage2":
						zzira [i].text = "오뚜키의 3분 카레는 외국의 수출 길이 열렸습니다.";

						break;
					case "stage3":
						zzira [i].text = "밥스는 맛있는 스테이크로 호감을 얻고 있습니다.";

						break;
					}
					break;


				case 6:
					hint [5] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "원재료 햄의 가격이 상승했습니다.";

						break;
					case "stage2":
						zzira [i].text = "오뚜키의 경쟁업체에서 2분 카레라는 음식이 출시되었습니다.";

						break;
					case "stage3":
						zzira [i].text = "밥스는 식재료의 공급에 어려움을 겪고 있습니다.";

						break;
					}
					break;



				case 7:
					hint [6] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "911정보 테러로, 정보안보의 중요성이 강조되었습니다.";

						break;
					case "stage2":
						zzira [i].text = "낵슨은 수증기의 나라라는 게임이 성공하고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "매크로소프트의 창문운영체제는 인기를 얻고 있습니다.";

						break;
					}
					break;


				case 8:
					hint [7] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "피씨911에서 이중장부가 발견되었습니다.";

						break;
					case "stage2":
						zzira [i].text = "낵슨은 무리한 현금결제유도 시스템으로 욕을 먹고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "매크로소프트는 끼워팔기의 의혹을 받고 있습니다.";

						break;
					}
					break;

				case 9:
					hint [8] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "늑대와사자컴은 태블릿 사업으로 전망이 좋습니다.";

						break;
					case "stage2":
						zzira [i].text = "네오윅즈의 축구게임이 인기를 끌고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "얼굴책은 세계 최대의 SNS입니다.";

						break;
					}
					break;


				case 10:
					hint [9] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "늑대와 사자컴은 여우컴이라는 경쟁회사가 생겼습니다.";

						break;
					case "stage2":
						zzira [i].text = "네오윅즈의 이중장부가 발견되었습니다.";

						break;
					case "stage3":
						zzira [i].text = "얼굴책은 개인의 사생활침해문제로 문제를 겪고 있습니다.";

						break;
					}
				
					break;


				case 11:
						hint [10] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "피씨닥터의 체인이 늘고 있습니다.";

						break;
					case "stage2":
						zzira [i].text = "헨씨소프트의 리니지게임은 인기를 끌고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "규글은 항상 새로운 시장에 도전해 호감을 얻고 있습니다.";

						break;
					}
					break;
				case 12:
						hint [11] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "피씨 닥터는 알수없는 이로부터 해킹을 당했습니다.";

						break;
					case "stage2":
						zzira [i].text = "헨씨소프트의 보안상 문제가발견되었습니다.";

						break;
					case "stage3":
						zzira [i].text = "규글의 검색 포털이 서버가 일시정지사고가 있었습니다.";

						break;
					}
					break;
				case 13:
						hint [12] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "철의 원자재 수입가격이 좋아졌습니다.";

						break;
					case "stage2":
						zzira [i].text = "한국의 배 건조 기술은 세계적으로 유명해지고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "ZM철강의 방위산업진출은 성공적이라 보여지고 있습니다.";

						break;
					}
					break;
				case 14:
						hint [13] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "철의 원자재 수입가격이 나빠졌습니다.";

						break;
					case "stage2":
						zzira [i].text = "현다이중공업은 연이은 파업으로 생산실적이 나쁠 전망입니다.";

						break;
					case "stage3":
						zzira [i].text = "ZM철강의 원재료 철의 수급에 어려움을 겪고있습니다.";

						break;
					}
					break;



				case 15:
						hint [14] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "한국의 목재는 세계적으로 유명해졌습니다.";

						break;
					case "stage2":
						zzira [i].text = "삼송전자의 갈럭시는 국내에서 인기를 끌고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "IBN은 일관성있는 제품을 출시하여 꾸준히 호감을 얻고 있습니다.";

						break;
					}
					break;
				case 16:
						hint [15] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "날씨가 좋지 않아 목재 건조의 상황이 나쁩니다.";

						break;
					case "stage2":
						zzira [i].text = "삼송전자는 아플과 저작권 소송에 휘말렸습니다.";

						break;
					case "stage3":
						zzira [i].text = "IBN의 중국공장에서 화재가 일어났습니다.";

						break;
					}
					break;



				case 17:
						hint [16] = 1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "올림픽 유치로, 많은 경기장 건설 계획이 있습니다.";

						break;
					case "stage2":
						zzira [i].text = "RG전자는 독특한 광고로 사람들에게 호감을 얻고 있습니다.";

						break;
					case "stage3":
						zzira [i].text = "INKEL의 CPU는 세계에서 최고입니다.";

						break;
					}
					break;
				case 18:
						hint [17] = -1;

					switch (PlayerPrefs.GetString ("ch")) {
					case "stage1":
						zzira [i].text = "지현건설의 시공 건물이 부실공사의 의심을 받습니다.";

						break;
					case "stage2":
						zzira [i].text = "RG전자의 웁티머스의 폭팔사고가 있었습니다.";

						break;
					case "stage3":
						zzira [i].text = "INKEL의 타이완 공장에서 파업이 일어났습니다.";

						break;
					}
					break;
				}
			}
			// The fourth slot reveals the weekly trend of one randomly chosen sector, using the
			// labels set in Start.
			switch (Random.Range (1, 4)) {
			case 1:
				zzira [3].text = "이번주는 요식업이 전반적으로 " + foodud + "입니다.";
				break;
			case 2:
				zzira [3].text = "이번주는 IT업이 전반적으로 " + itud + "입니다.";
				break;
			case 3:
				zzira [3].text = "이번주는 제조업이 전반적으로 " + zezoud + "입니다.";
				break;
			}

			PlayerPrefs.SetInt ("zziras", 0);
		}
	}


	public void resullt(){
		// Stocks with no shares held show blank rows in the result panel.
		for (int i = 0; i < 9; i++) {
			if (boyos [i] == 0)
			{
				rlttsuic [i].text = "";
				rltsuicpercent [i].text = "";
				rltpraicechai [i].text = "";
				rltboyou [i].text = "";
			}
			else
			{
				// Daily profit for a row is shares times price change. For example, 3 shares going
				// from 1000 to 1050 gives 150.
				rlttsuic [i].text = "" + boyos [i] * (todaydayprice [i] - yesterdayprice [i]);
				// The percent change is today/yesterday*100 - 100, rounded to two decimals, so
				// 1000 to 1050 gives 5%.
				rltsuicpercent [i].text = "" + Mathf.Round (-(100f - (float)todaydayprice [i] / (float)yesterdayprice [i] * 100f) / 0.01f) * 0.01f + "%";
				rltpraicechai [i].text = "" + (todaydayprice [i] - yesterdayprice [i]);
				rltboyou [i].text ="" +boyos [i];
			}
		}




		// Total is the sum of the row profits above.
		int Total=0;
		int yestoday = 0;
		int today = 0;
		for (int i = 0; i < 9; i++) {
			Total += boyos [i] * ( todaydayprice [i] - yesterdayprice [i]);
		}
		// yestoday and today are the holdings valued at each day's prices. Their ratio gives the
		// portfolio change rate shown below.
		for (int i = 0; i < 9; i++) {
			yestoday += (boyos [i] * yesterdayprice [i]);
			today += (boyos [i] * todaydayprice [i]);

		}
		// Totalcash is the holdings' value at today's prices and equals today.
		int Totalcash = 0;
		for (int i = 0; i < 9; i++) {
			Totalcash += boyos [i] * todaydayprice [i];
		}

		totalsu.text = "" + Total;
		// Portfolio change rate weights each price by shares held. With no holdings, yestoday is 0
		// and the rate shows 0.
		totalsuryul.text = "" + (yestoday == 0 ? 0f : Mathf.Round (-(100f - (float)today / (float)yestoday * 100f) / 0.01f) * 0.01f) + "%";
		// The valuation is cash plus the current holdings' value.
		totalaverages.text ="평가잔고:" + (PlayerPrefs.GetInt ("money") + Totalcash);
		// On day 7, the value of all holdings is added to cash and to "cha" as if sold. boyos
		// itself is not changed here.
		if (Todayn == 7) {
			PlayerPrefs.SetInt ("money", Totalcash + PlayerPrefs.GetInt ("money"));
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt("cha")+Totalcash);
		}
	}



	public void buy1(){
		// chks counts shares held across all nine stocks.
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}

		// Total holdings must stay below Todayn*10: day 1 allows 10 shares and day 3 allows 30. At
		// the cap, the popup is shown and nothing is bought.
		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			// One share is bought only if cash covers today's price. Otherwise the call does
			// nothing and shows no popup.
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [0]) {
				boyos [0]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [0]);
				// "hap" builds up the total spent, which is the base of the final return rate.
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [0]);
			}
		}
	}

	/// <summary>
	/// buy2 through buy9 repeat buy1 for stock indices 1 to 8, with the same shared cap.
	/// </summary>
	public void buy2(){
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}
		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [1]) {
				boyos [1]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [1]);
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [1]);
			}
		}
	}

	public void buy3(){
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}

		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [2]) {
				boyos [2]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [2]);
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [2]);
			}
		}
	}
	public void buy4(){
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}

		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [3]) {
				boyos [3]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [3]);
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [3]);
			}
		}
	}
	public void buy5(){
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}

		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [4]) {
				boyos [4]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [4]);
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [4]);
			}
		}
	}
	public void buy6(){
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}

		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [5]) {
				boyos [5]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [5]);
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [5]);
			}
		}
	}
	public void buy7(){
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}

		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [6]) {
				boyos [6]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [6]);
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [6]);
			}
		}
	}
	public void buy8(){
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}

		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [7]) {
				boyos [7]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [7]);
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [7]);
			}
		}
	}
	public void buy9(){
		int chks = 0;

		for (int i = 0; i < 9; i++) {
			chks += boyos [i];
		}

		if (chks>Todayn*10-1) {
			toomuch ();
		} else {
			if (PlayerPrefs.GetInt ("money") >= todaydayprice [8]) {
				boyos [8]++;
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - todaydayprice [8]);
				PlayerPrefs.SetInt ("hap", PlayerPrefs.GetInt ("hap") + todaydayprice [8]);
			}
		}
	}
	/// <summary>
	/// One share is sold at today's price if any are held. Selling lowers the count checked by the
	/// buy cap, and the proceeds go to "cha".
	/// </summary>
	public void sell1(){
		if (boyos [0] > 0) {
			boyos [0]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [0]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [0]);
		}
	}

	/// <summary>
	/// sell2 through sell9 repeat sell1 for stock indices 1 to 8.
	/// </summary>
	public void sell2(){
		if (boyos [1] > 0) {
			boyos [1]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [1]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [1]);
		}
	}

	public void sell3(){
		if (boyos [2] > 0) {
			boyos [2]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [2]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [2]);
		}
	}
	public void sell4(){
		if (boyos [3] > 0) {
			boyos [3]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [3]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [3]);
		}
	}
	public void sell5(){
		if (boyos [4] > 0) {
			boyos [4]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [4]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [4]);
		}
	}
	public void sell6(){
		if (boyos [5] > 0) {
			boyos [5]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [5]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [5]);
		}
	}
	public void sell7(){
		if (boyos [6] > 0) {
			boyos [6]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [6]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [6]);
		}
	}
	public void sell8(){
		if (boyos [7] > 0) {
			boyos [7]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [7]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [7]);
		}
	}
	public void sell9(){
		if (boyos [8] > 0) {
			boyos [8]--;
			PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") + todaydayprice [8]);
			PlayerPrefs.SetInt ("cha", PlayerPrefs.GetInt ("cha") + todaydayprice [8]);
		}
	}
	/// <summary>
	/// Each call spawns a new popup under tomuchpi at local origin.
	/// </summary>
	public void toomuch(){
		GameObject popup = Instantiate (tomuch, this.transform.position, this.transform.rotation) as GameObject;
		popup.transform.SetParent (tomuchpi.transform);
		popup.transform.localScale = new Vector3 (1, 1,0);
		popup.transform.localPosition = new Vector3 (0,0,0);
	}
}
