/*
 * Switches logging on, writes an entry at each level, then silences the Network category so that
 * its next entry is dropped.
 */
using UnityEngine;

Debuger.EnableLog = true;
Debuger.Log(LogCategory.Player, "Player spawned", new Object());
Debuger.LogWarning(LogCategory.Network, "Ping is high");
Debuger.LogError(LogCategory.Player, "Player fell out of the world");
Debuger.SetLogState(LogCategory.Network, false);
Debuger.Log(LogCategory.Network, "Network is silenced, so this entry is not printed");

enum LogCategory { Player = 1, Network = 2 }
