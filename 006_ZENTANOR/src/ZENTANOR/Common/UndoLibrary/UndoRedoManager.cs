using System;
using System.Collections.Generic;

namespace ZENTANOR.Common.UndoLibrary
{
    /// <summary>
    /// 撤消/重做管理器：撤消栈和重做栈保存 IUndoRedoRecord。
    /// 记录执行时（撤消或重做）再次调用 Push 登记其反向操作：撤消时进入重做栈，重做时进入撤消栈。
    /// </summary>
    public class UndoRedoManager : IUndoRedoManager
    {
        private readonly List<IUndoRedoRecord> undoStack = new List<IUndoRedoRecord>();
        private readonly List<IUndoRedoRecord> redoStack = new List<IUndoRedoRecord>();
        private bool isUndoing;
        private bool isRedoing;

        public bool HasUndoOperations
        {
            get { return undoStack.Count > 0; }
        }

        public bool HasRedoOperations
        {
            get { return redoStack.Count > 0; }
        }

        /// <summary>
        /// 登记一个可撤消的操作（新的用户操作会清空重做栈）。
        /// </summary>
        public void Push<T>(UndoRedoOperation<T> operation, T undoRedoData, string name, string description = "")
        {
            if (operation == null)
            {
                throw new ArgumentNullException("operation");
            }
            IUndoRedoRecord record = new UndoRedoRecord<T>(operation, undoRedoData, name, description);
            if (isUndoing)
            {
                redoStack.Push(record);
            }
            else if (isRedoing)
            {
                undoStack.Push(record);
            }
            else
            {
                undoStack.Push(record);
                redoStack.Clear();
            }
        }

        public void Undo()
        {
            isUndoing = true;
            try
            {
                undoStack.Pop().Execute();
            }
            finally
            {
                isUndoing = false;
            }
        }

        public void Redo()
        {
            isRedoing = true;
            try
            {
                redoStack.Pop().Execute();
            }
            finally
            {
                isRedoing = false;
            }
        }

        public void Clear()
        {
            undoStack.Clear();
            redoStack.Clear();
        }

        private class UndoRedoRecord<T> : IUndoRedoRecord
        {
            private readonly UndoRedoOperation<T> operation;
            private readonly T undoRedoData;

            public UndoRedoRecord(UndoRedoOperation<T> operation, T undoRedoData, string name, string description)
            {
                this.operation = operation;
                this.undoRedoData = undoRedoData;
                this.Name = name;
                this.Description = description;
            }

            public string Name { get; private set; }

            public string Description { get; private set; }

            public void Execute()
            {
                operation(undoRedoData);
            }
        }
    }
}
