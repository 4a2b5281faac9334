/*
 * Contract for a timed effect that counts down, resets and cleans up when removed.
 */
using UnityEngine;

namespace BattleCompute {
public interface ITurn {
  float Timer { get; set; }
  bool isInstant { get; }

  // 経過時間計算.
  void TurnDecrement();
  // 持続時間リセット
  bool Reset();

  // 解除時に呼ばれる
  void CleanUp();
}
}
