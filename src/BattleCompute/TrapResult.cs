/*
 * Holds one trap's kind, ids, remaining turn count and placed flag as a serializable value object.
 * Reset returns it to an unplaced None state, and SetFieldTrap or SetBurstTrap fill every field
 * and mark it placed.
 */
using System;
using UnityEngine;

namespace BattleCompute {
    /// <summary>
    /// 罠情報.ゲーム中に消滅しないもの、一時的なものなどを扱う
    /// </summary>
    [Serializable]
    public class TrapResult {
        /// <summary>
        /// BattleTrap builds no effect for None; Field and Burst match the two setters below.
        /// </summary>
        public enum Type {
            None,
            Field,
            Burst,
        }

        public Type type;
        public int id;
        public int objId;
        public int turn;
        bool _put;

        /// <summary>
        /// 設置判定
        /// </summary>
        /// <value><c>true</c> if put; otherwise, <c>false</c>.</value>
        public bool put { get { return _put; } set { _put = value; } }

        public TrapResult () {
        }

        public void Reset () {
            type = Type.None;
            id = 0;
            objId = 0;
            turn = 0;
            put = false;
        }

        /// <summary>
        /// MemberwiseClone copies every field, and all of them are enums, ints or a bool, so the
        /// copy shares no state and decrementing turn on one leaves the other unchanged.
        /// </summary>
        public TrapResult Clone () {
            return this.MemberwiseClone () as TrapResult;
        }

        /// <summary>
        /// 地形書き換え罠設定
        /// </summary>
        /// <param name="id">Identifier.</param>
        /// <param name="objId">Object identifier.</param>
        /// <param name="turn">Turn.</param>
        public void SetFieldTrap (int id, int objId, int turn) {
            this.type = Type.Field;
            this.id = id;
            this.objId = objId;
            this.turn = turn;
            this.put = true;
        }

        /// <summary>
        /// 起爆罠設定
        /// </summary>
        /// <param name="id">Identifier.</param>
        /// <param name="objId">Object identifier.</param>
        /// <param name="turn">Turn.</param>
        public void SetBurstTrap (int id, int objId, int turn) {
            this.type = Type.Burst;
            this.id = id;
            this.objId = objId;
            this.turn = turn;
            this.put = true;
        }
    }
}
