/*
 * Reworks the battle page UI for league battles. ChangeLayoutCharaDetailByLeague rebuilds the
 * character detail panel: it removes the cost display, moves HP and attack, adds a speed display
 * from a prefab and recolours the backgrounds. ChangeLayoutMenuByLeague hides the mission and root
 * menu objects and shows the opponent's name, league text and banner instead. Both read through
 * the BattlePageManager, so SetBattlePageManager must run before either. UnloadBattlePageAssets
 * drops the layout references and asks Unity to free unused assets.
 */
using UnityEngine;
using System;

[Serializable]
public class ChangePageLayout {

    private const string DETAIL_SPEED_PATH = "Prefabs/BattleCharaDetail/Spd";

    private const string ATTRIBUTE_PATH = "Prefabs/BattleMenu/Attribute";
    private const string ENEMYINFO_PATH = "Prefabs/BattleMenu/EnemyInfo";

    private const string LEAGUE_BANNER_NAME = "banner_l_league_0";

    public Transform charaHpRoot;
    public Transform charaAtkRoot;
    public GameObject Mission;
    public GameObject SubMission;
    public GameObject Root;
    public Transform menuContents;
    public Transform charaStatus;
    public GameObject charaCost;
    public GameObject leagueInfoAttributeObject;
    public GameObject leagueInfoEnemyInfoObject;
    public UILabel leagueInfoEnemyName;
    public UILabel leagueInfoLeagueText;
    public UILabel leagueInfoLeagueTitle;
    public UISprite leagueInfoLeagueTitleSprite;
    public UISprite[] bgImg;

    private static readonly Color LeagueCharaDetailBGImgColor1 = new Color32(255,119,51,255);
    private static readonly Color LeagueCharaDetailBGImgColor2 = new Color32(255,203,121,255);

    /// <summary>
    /// Assigned only through SetBattlePageManager; both layout methods dereference it without a
    /// null check.
    /// </summary>
    BattlePageManager bpm;
    
    public void SetBattlePageManager(BattlePageManager bpm_) {
        this.bpm = bpm_;
    }

    public void ChangeLayoutCharaDetailByLeague() {
        Vector2[] pos = new Vector2[2] {
            new Vector2(24.0f, 30.4f),
            new Vector2(24.0f, -2.2f),
        };

        // After the cost display is destroyed, HP and attack are placed at the two fixed positions
        // in pos.
        UnityEngine.Object.Destroy(charaCost);

        this.charaHpRoot.localPosition = pos[0];
        this.charaAtkRoot.transform.localPosition = pos[1];

        Transform speed = (Resources.Load(DETAIL_SPEED_PATH) as GameObject).GetComponent<Transform>();
        Transform newSpeed = UnityEngine.Object.Instantiate(speed) as Transform;
        // Setting parent this way keeps the world position, so the prefab's local position and
        // scale are copied back afterwards.
        newSpeed.parent = this.charaStatus;
        newSpeed.localPosition = speed.localPosition;
        newSpeed.localScale = speed.localScale;

        UILabel numLabel = newSpeed.FindChild("Num").GetComponent<UILabel>();
        numLabel.targetLanguage = this.bpm.gameObject;

        UILabel textLabel = newSpeed.FindChild("Text").GetComponent<UILabel>();
        textLabel.targetLanguage = this.bpm.gameObject;

		// The first background gets the first colour and every later one gets the second; an empty
		// array leaves all colours unchanged.
		int len = this.bgImg.GetLength(0);
		if (len > 0) {
			this.bgImg[0].color = ChangePageLayout.LeagueCharaDetailBGImgColor1;
			for (int i = 1; i < len; i++) {
				this.bgImg[i].color = ChangePageLayout.LeagueCharaDetailBGImgColor2;
			}
		}
        
        // Hands the new Num label to the detail view, so the speed value is written into the
        // instantiated copy.
        this.bpm.dataPageBattleCharaDetail.battleCharaDetail.SetSpeInstance(numLabel);
    }

    public void ChangeLayoutMenuByLeague() {
        this.Mission.SetActive(false);
        this.SubMission.SetActive(false);
        this.Root.SetActive(false);

        this.leagueInfoAttributeObject.SetActive(true);
        this.leagueInfoEnemyInfoObject.SetActive(true);

        // One title ID yields the league ID and both texts.
        uint titleId = this.bpm.ed.otherLeagueTeam.titleId;
        uint leagueId = this.bpm.ed.GetLeagueId(titleId);
        this.leagueInfoEnemyName.text = this.bpm.ed.otherLeagueTeam.playerName;
        this.leagueInfoLeagueText.text = this.bpm.ed.GetLeagueLeagueText(titleId);
        this.leagueInfoLeagueTitle.text = this.bpm.ed.GetLeagueTitleText(titleId);

        // With league ID 3, the sprite name becomes "banner_l_league_03".
        this.leagueInfoLeagueTitleSprite.spriteName = LEAGUE_BANNER_NAME + leagueId;
    }

    public void UnloadBattlePageAssets() {
        this.charaHpRoot = null;
        this.charaAtkRoot = null;
        this.Mission = null;
        this.SubMission = null;
        this.Root = null;
        this.menuContents = null;
        this.charaStatus = null;
        this.charaCost = null;
        
        // Runs after the references are cleared, so the assets they held can count as unused.
        Resources.UnloadUnusedAssets();
    }
}
