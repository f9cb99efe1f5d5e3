using System;
using System.Collections.Generic;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 撤销/重做栈：每个命令是一对（做、撤）动作
    /// </summary>
    public class EditCommandStack
    {
        private readonly Stack<KeyValuePair<Action, Action>> _undo = new Stack<KeyValuePair<Action, Action>>();
        private readonly Stack<KeyValuePair<Action, Action>> _redo = new Stack<KeyValuePair<Action, Action>>();

        public bool CanUndo
        {
            get { return _undo.Count > 0; }
        }

        public bool CanRedo
        {
            get { return _redo.Count > 0; }
        }

        public void Execute(Action doAction, Action undoAction)
        {
            doAction();
            _undo.Push(new KeyValuePair<Action, Action>(doAction, undoAction));
            _redo.Clear();
        }

        public void Undo()
        {
            if (CanUndo)
            {
                KeyValuePair<Action, Action> command = _undo.Pop();
                command.Value();
                _redo.Push(command);
            }
        }

        public void Redo()
        {
            if (CanRedo)
            {
                KeyValuePair<Action, Action> command = _redo.Pop();
                command.Key();
                _undo.Push(command);
            }
        }
    }
}
