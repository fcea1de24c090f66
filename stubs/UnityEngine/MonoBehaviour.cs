// Stands in for the Unity engine: MonoBehaviour with Invoke by name and coroutines, in scaled time.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Coroutine : YieldInstruction
    {
        internal IEnumerator routine;
        internal double resumeAt;
        internal int steppedFrame;
    }

    internal class PendingInvoke
    {
        public string methodName;
        public double dueAt;
        public float repeatRate;
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal readonly List<PendingInvoke> invokes = new List<PendingInvoke>();

        public static void print(object message)
        {
            Debug.Log(message);
        }

        public void Invoke(string methodName, float time)
        {
            invokes.Add(new PendingInvoke { methodName = methodName, dueAt = Time.timeAsDouble + time, repeatRate = -1 });
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invokes.Add(new PendingInvoke { methodName = methodName, dueAt = Time.timeAsDouble + time, repeatRate = repeatRate });
        }

        public void CancelInvoke()
        {
            invokes.Clear();
        }

        public void CancelInvoke(string methodName)
        {
            invokes.RemoveAll(pending => pending.methodName == methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return invokes.Exists(pending => pending.methodName == methodName);
        }

        /// <summary>
        /// Runs the routine at once up to its first yield, as the engine does.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { routine = routine };
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        public void StopAllCoroutines()
        {
            coroutines.Clear();
        }

        internal void Step(Coroutine coroutine)
        {
            bool more;
            coroutine.steppedFrame = Engine.frameCount;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (System.Exception e)
            {
                Engine.Report(e, GetType().Name + " coroutine");
                more = false;
            }
            if (!more)
            {
                coroutines.Remove(coroutine);
                return;
            }
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            // Only WaitForSeconds delays the routine. Any other yielded value, a yielded Coroutine
            // included, resumes it on a later frame. Unity instead waits for a yielded Coroutine
            // to finish.
            coroutine.resumeAt = wait == null ? Time.timeAsDouble : Time.timeAsDouble + wait.seconds;
        }

        /// <summary>
        /// Fires the invokes that are due and resumes the coroutines whose wait is over; called by
        /// the frame loop after Update.
        /// </summary>
        internal void RunTimers(int frame)
        {
            foreach (PendingInvoke pending in invokes.ToArray())
            {
                if (pending.dueAt > Time.timeAsDouble || !invokes.Contains(pending))
                {
                    continue;
                }
                if (pending.repeatRate < 0)
                {
                    invokes.Remove(pending);
                }
                else
                {
                    pending.dueAt += pending.repeatRate;
                }
                if (!Engine.Send(this, pending.methodName))
                {
                    Debug.Log("Trying to Invoke method: " + GetType().Name + "." + pending.methodName + " couldn't be called.");
                }
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.resumeAt <= Time.timeAsDouble && coroutines.Contains(coroutine) && coroutine.steppedFrame < frame)
                {
                    Step(coroutine);
                }
            }
        }
    }
}
