/*
 * Runs one placed trap from creation to removal. The constructor builds a terrain buff for Field
 * or a damage calculator for Burst and keeps its own copy of the trap data, position and range.
 * Setup may attach a map sprite, TurnUpdate counts down once per turn and detonates a Burst trap
 * at zero, and GetFieldBuff answers while the count is positive. Destroy releases the sprite and
 * references.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GameBattle;
using BattleCompute;

/// <summary>
/// 罠を黒板的な管理する
/// </summary>
public class BattleTrap {
    [System.Serializable]
    public class MileStone {
        public float putP_x = 0f;
        public float putP_y = 0f;
        public int ownerId = -1;
        public TrapResult data = new TrapResult ();

        public MileStone () {
        }

        /// <summary>
        /// 記録する
        /// </summary>
        /// <param name="trap">Trap.</param>
        public void Record (BattleTrap trap) {
            // Keeps a reference to the trap's TrapResult, not a copy, with the owner's uniqueId
            // and the position as two floats.
            this.ownerId = trap.owner.uniqueId;
            this.data = trap.data;
            this.putP_x = trap.putP.x;
            this.putP_y = trap.putP.y;
        }

        /// <summary>
        /// 反映する
        /// </summary>
        /// <param name="trap">Trap.</param>
        public void Reflect (BattleTrap trap) {

        }
    }
    #region 変数定義
    TrapResult data;
    // 設置場所
    Vector2 putP = Vector2.zero;

    MapObjSpriteController obj = null;
    BattleScript.FieldBuff field = null;

    CharacterUnitCompute burst = null;
    Skill.TargetType burstTag;

    CharacterUnit owner;
    CircleData circle;
    System.Func<CharacterUnit, Skill.TargetType, IEnumerable<CharacterUnit>> select;
    #endregion

    #region 初期設定
    public BattleTrap (CharacterUnit owner, System.Func<CharacterUnit, Skill.TargetType, IEnumerable<CharacterUnit>> select, TrapResult trapData, Vector2 putP, CircleData circle) {
        // データを生成する
        switch (trapData.type) {
            case TrapResult.Type.None:
            default:
                break;
            case TrapResult.Type.Field: // スキルからデータのみ取得する
                field = new BattleScript.FieldBuff (owner, (uint)trapData.id, circle);
                break;
            case TrapResult.Type.Burst: // スキルからデータのみ取得する
                Skill skill = SingleObject<ExternalData>.instance.GetSkill ((uint)trapData.id);
                burst = new CharacterUnitCompute ();
                burst.SetOwner (owner, CharacterBase.UseAttackType.Skill);
                burst.SetTrap (skill);
                burstTag = skill.targetType;
                break;
        }
        // Cloned so that changes to the caller's TrapResult don't alter this countdown, which
        // TurnUpdate decrements in place.
        this.data = trapData.Clone ();
        this.owner = owner;
        this.select = select;
        this.circle = circle.CloneRange ();
        this.putP = putP; //私が配置した場所で絶対座標を保管する
    }

    /// <summary>
    /// 表示データを生成する.
    /// </summary>
    /// <param name="gm">Gm.</param>
    public void Setup (GameManager gm) {
        var mgr = SingleObject<MapObjSpriteCreate>.instance;
        // An objId with no map object leaves obj null, which Destroy allows.
        if (!mgr.IsMapObj (mgr.GetMapObjName (data.objId))) {
            return;
        }

        obj = mgr.CreateMapObj (data.objId);

        Vector3 putPos = Vector3.zero;
        putPos.x = putP.x;
        putPos.y = -(putP.y);
        // z comes from the flipped y scaled by gm.invHeight and 100; for example, y 2 with
        // invHeight 0.01 gives z -2.
        putPos.z = -(putP.y) * gm.invHeight * 100f;

        obj.cacheTrans.parent = gm.container.mapInCharaRoot;
        obj.cacheTrans.localPosition = putPos;
    }

    // エフェクト発生用コールバック
    public void SetCreateEmitCall (System.Action<SpriteEffectController> callback) {
    }

    // エフェクト発生用コールバック
    public void SetCreateBurstCall (System.Action<SpriteEffectController> callback) {
    }
    #endregion

    public int turn { get { return data == null ? 0 : data.turn; } }

    #region ターン処理/更新処理
    public void TurnUpdate () {
        // A Burst trap fires only on the call that takes turn from 1 to 0; one created with turn 0
        // or less goes negative and never fires.
        data.turn--;

        // 起爆罠の場合、0ターンカウントで爆発する
        if (data.turn == 0 && burst != null) {
            // Candidates come from select with the stored target type, narrowed to those inside
            // circle around putP; damage is computed for all before any hit animation, and
            // ComputeCommit runs last.
            List<CharacterUnit> ans = GameUtility.SearchUnit_Simple (circle, putP, select.Invoke (owner, burstTag));
            burst.DamageComputes (ans); // 計算
            foreach (CharacterUnit v in ans) {
                v.AnimDamage (owner, SpriteUserSettingManager.HitType.Hit); // ダメージ計算+ダメージ技を受けるモーション+エフェクト
            }
            burst.ComputeCommit ();
        }
    }
    #endregion

    #region 参照
    /// <summary>
    /// 現在与ダメージ処理に有効な地形効果を返す.なければ null
    /// </summary>
    /// <returns>The damage buff.</returns>
    public BattleScript.FieldBuff GetFieldBuff (CharacterUnit baseUnit, bool support) {
        if (data.turn <= 0) {
            return null; // 規定ターンで起動終了
        }

        if (field == null) {
            return null;
        }

        // support picks the flag that must allow the buff: friendSupport when true, enemySupport
        // when false.
        if (!field.friendSupport && support) {
            return null; // 害にしかならない
        }
        if (!field.enemySupport && !support) {
            return null;
        }

        if (!GameUtility.SearchUnit_Simple (circle, putP, baseUnit.CurrentEnumerable ()).Any ()) {
            return null; // 効果範囲内にいなければ効果なし
        }

        return field;
    }

    public bool Update () {
        return false;
    }
    #endregion

    #region 終了後処理
    public void Destroy () {
        // After this, turn reports 0.
        if (data != null) {
            data = null;
        }

        if (obj != null) {
            UnityEngine.Object.Destroy (obj.cacheTrans.gameObject);
        }
        obj = null;

        field = null;

        if (burst != null) {
            burst = null;
        }
        owner = null;
        circle = null;
    }
    #endregion
}
