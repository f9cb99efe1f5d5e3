/*
 * Lets a List<IUndoRedoRecord> serve as a stack and keeps a static, string-keyed registry of
 * UndoRedoManager instances, one of which is marked active. Registering, looking up or activating
 * an ID makes that manager active. Unregistering a known ID clears the active manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENTANOR.Common.UndoLibrary
{
    public static class ListStackExtensions
    {
        /// <summary>
        /// The top of the stack is index 0, so Push inserts at the front and Pop removes from the
        /// front; each call shifts the remaining elements.
        /// </summary>
        public static void Push(this List<IUndoRedoRecord> list, IUndoRedoRecord item)
        {
            list.Insert(0, item);
        }

        public static IUndoRedoRecord Pop(this List<IUndoRedoRecord> list)
        {
            // An empty list throws InvalidOperationException rather than returning null.
            if (list.Count <= 0)
            {
                throw new InvalidOperationException(SHUTdOqqR7.Q4cPAlMUHc(48272));
            }

            IUndoRedoRecord result = list[0];
            list.RemoveAt(0);
            return result;
        }
    }

    public class MultiUndoRedoManagers
    {
        private static Dictionary<string,UndoRedoManager> managers= new Dictionary<string, UndoRedoManager>();

        private static UndoRedoManager activeInstance = null;
        public static UndoRedoManager ActiveInstance
        {
            get { return activeInstance; }
        }

        /// <summary>
        /// 注册一个管理器
        /// </summary>
        /// <param name="strID">管理器标志</param>
        /// <param name="instance">管理器</param>
        public static void Registe(string strID, UndoRedoManager instance)
        {
            if (strID == null)
            {
                throw new ArgumentNullException(SHUTdOqqR7.Q4cPAlMUHc(48298));
            }
            if (instance == null)
            {
                throw new ArgumentNullException(SHUTdOqqR7.Q4cPAlMUHc(48298));
            }

            // An existing ID is overwritten rather than rejected, and the new instance becomes
            // active either way.
            if (!managers.ContainsKey(strID))
            {
                managers.Add(strID, instance);
            }
            else
            {
                managers[strID] = instance;
            }
            activeInstance = instance;
        }

        /// <summary>
        /// 撤销一个管理器
        /// </summary>
        public static void UnRegiste(string strID)
        {
            if (strID == null)
            {
                throw new ArgumentNullException(SHUTdOqqR7.Q4cPAlMUHc(48298));
            }
            if (managers.ContainsKey(strID))
            {
                managers.Remove(strID);
                // The active manager is cleared even when the removed ID was not the active one;
                // an unknown ID changes nothing.
                activeInstance = null;
            }

        }

        public static UndoRedoManager GetInstance(string strID)
        {
            if (strID == null)
            {
                throw new ArgumentNullException(SHUTdOqqR7.Q4cPAlMUHc(48298));
            }
            if (managers.ContainsKey(strID))
            {
                // Looking up an ID also makes it active as a side effect; an unknown ID throws
                // ArgumentException.
                activeInstance = managers[strID];
                return managers[strID];
            }
            else
            {
                throw new ArgumentException("'" + strID + SHUTdOqqR7.Q4cPAlMUHc(48338));
            }
        }

        /// <summary>
        /// Behaves like GetInstance, but without returning the manager.
        /// </summary>
        public static void Actived(string strID)
        {
            if (strID == null)
            {
                throw new ArgumentNullException(SHUTdOqqR7.Q4cPAlMUHc(48298));
            }
            if (managers.ContainsKey(strID))
            {
                activeInstance = managers[strID];
            }
            else
            {
                throw new ArgumentException("'" + strID + SHUTdOqqR7.Q4cPAlMUHc(48338));
            }
        }
    }
}
