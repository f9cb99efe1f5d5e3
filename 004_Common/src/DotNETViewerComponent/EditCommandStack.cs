using System;
using ZENTANOR.Common.UndoLibrary;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 批注编辑的撤销/重做栈，交给 UndoRedoManager：每个命令是一对（做、撤）动作，
    /// 执行撤销时登记其反向命令（进入重做栈），执行重做时同样登记回撤销栈
    /// </summary>
    public class EditCommandStack
    {
        private readonly UndoRedoManager _manager = new UndoRedoManager();

        public bool CanUndo
        {
            get { return _manager.HasUndoOperations; }
        }

        public bool CanRedo
        {
            get { return _manager.HasRedoOperations; }
        }

        public void Execute(Action doAction, Action undoAction)
        {
            doAction();
            Register(doAction, undoAction);
        }

        public void Register(Action doAction, Action undoAction)
        {
            _manager.Push<Action>(a =>
            {
                undoAction();
                Register(undoAction, doAction);
            }, doAction, "edit");
        }

        public void Undo()
        {
            if (CanUndo)
            {
                _manager.Undo();
            }
        }

        public void Redo()
        {
            if (CanRedo)
            {
                _manager.Redo();
            }
        }
    }
}
