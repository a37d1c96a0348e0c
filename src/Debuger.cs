/*
 * Routes Unity console messages through per-channel switches. Each Log, LogWarning and LogError
 * call first checks the global EnableLog flag. It then looks up the channel's on/off state,
 * registering an unseen channel as on, before passing the message to Unity's Debug. SetLogState
 * may run before or after a channel is first used.
 */
using System.Collections.Generic;
using UnityEngine;

public class Debuger
{
    public static bool EnableLog = false;

    /// <summary>
    /// Channel flags keyed by the integer cast from logID; entries are added but never removed.
    /// </summary>
    static Dictionary<int, bool> logStateDic = new Dictionary<int, bool>();

   
    public static void SetLogState (object logID, bool state)
    {
        // logID must be a boxed int or int-based enum, otherwise the cast throws
        // InvalidCastException.
        int id = (int)logID;
        if (logStateDic.ContainsKey(id))
        {
            logStateDic[id] = state;
        }
        else
        {
            logStateDic.Add(id, state);
        }
    }

    public static void Log(object logID, object message)
    {
        Log(logID, message, null);
    }

    public static void Log(object logID, object message, Object context)
    {
        // While EnableLog is false nothing is recorded, so unseen channels stay unregistered.
        if (EnableLog)
        {
           
            int id = (int)logID;
            if (logStateDic.ContainsKey(id))
            {
                if (!logStateDic[id])
                {
                    return;
                }
            }
            else
            {
                // Channels default to enabled until SetLogState(id, false) turns them off.
                logStateDic.Add(id, true);
            }
        
            Debug.Log(message, context);
        }
    }

    public static void LogError(object logID, object message)
    {
        LogError(logID, message, null);
    }

    public static void LogError(object logID, object message, Object context)
    {
        if (EnableLog)
        {
            int id = (int)logID;
            if (logStateDic.ContainsKey(id))
            {
                if (!logStateDic[id])
                {
                    return;
                }
            }
            else
            {
                logStateDic.Add(id, true);
            }

            // A disabled channel suppresses errors too.
            Debug.LogError(message, context);
        }
    }

    public static void LogWarning(object logID, object message)
    {
        LogWarning(logID, message, null);
    }

    public static void LogWarning(object logID, object message, Object context)
    {
        if (EnableLog)
        {
            int id = (int)logID;
            if (logStateDic.ContainsKey(id))
            {
                if (!logStateDic[id])
                {
                    return;
                }
            }
            else
            {
                logStateDic.Add(id, true);
            }

            Debug.LogWarning(message, context);
        }
    }
}
