using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK
{
    /// <summary>
    /// Animator state behaviour that applies parameter actions in list order when the state is
    /// entered or left.
    /// </summary>
    public class ViewRStateMachineBehaviour : StateMachineBehaviour
    {
        // List of actions to execute when entering a state
        public List<StateMachineAction> OnEnterActions = new List<StateMachineAction>();

        // List of actions to execute when exiting a state
        public List<StateMachineAction> OnExitActions = new List<StateMachineAction>();

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            // Actions run before the base call. When two actions in the list touch the same
            // parameter, the later one wins.
            ExecuteActions(animator, OnEnterActions);
            base.OnStateEnter(animator, stateInfo, layerIndex);
        }

        public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            ExecuteActions(animator, OnExitActions);
            base.OnStateExit(animator, stateInfo, layerIndex);
        }

        private void ExecuteActions(Animator animator, List<StateMachineAction> actions)
        {
            foreach (var action in actions)
            {
                switch (action.Action)
                {
                    // Resets all triggers for the current animator
                    case StateMachineAction.Actions.ResetAllTriggers:
                        // The parameters are copied to a list, so ResetTrigger runs over a
                        // snapshot of the trigger parameters.
                        animator.parameters.Where(x => x.type == AnimatorControllerParameterType.Trigger)
                            .ToList()
                            .ForEach(x => animator.ResetTrigger(x.name));
                        break;

                    // Sets the trigger with the given name for the current animator
                    case StateMachineAction.Actions.SetTrigger:
                        // Name must match a trigger parameter that exists on this animator.
                        animator.SetTrigger(action.Name);
                        break;

                    // Resets the trigger with the given name for the current animator
                    case StateMachineAction.Actions.ResetTrigger:
                        animator.ResetTrigger(action.Name);
                        break;

                    // Sets the bool with the given name for the current animator
                    case StateMachineAction.Actions.SetBool:
                        animator.SetBool(action.Name, action.ValueBool);
                        break;

                    // Sets the float with the given name for the current animator
                    case StateMachineAction.Actions.SetFloat:
                        animator.SetFloat(action.Name, action.ValueFloat);
                        break;

                    // Sets the int with the given name for the current animator
                    case StateMachineAction.Actions.SetInteger:
                        animator.SetInteger(action.Name, action.ValueInt);
                        break;

                    // Reachable only with an enum value outside the defined members, such as a
                    // stale serialized integer. Throwing here stops the remaining actions.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        // Specifies the actions executed when entering or exiting the state
        [Serializable]
        public class StateMachineAction
        {

            // Since we can not have a list of objects of enum type in the inspect (they will render as vector3 or color instead) we need to define a type that we can create a list of.
            public enum Actions
            {
                // Resets all triggers
                ResetAllTriggers,
                // Sets the trigger with the given name
                SetTrigger,
                // Resets the trigger with the given name
                ResetTrigger,
                // Sets the bool with the given name to the specified ValueBool
                SetBool,
                // Sets the float with the given name to the specified ValueFloat
                SetFloat,
                // Sets the int with the given name to the specified ValueInt
                SetInteger
            }

            // Specifies which action to execute
            public Actions Action;

            // The name of the trigger which should be evaluated
            public string Name;

            // The value of the bool for SetBool
            public bool ValueBool;

            // The value of the float for SetFloat
            public float ValueFloat;

            // The value of the int for SetInt
            public int ValueInt;
        }
    }
}
