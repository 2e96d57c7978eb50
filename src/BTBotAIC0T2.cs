/*
 * Binds an agent's methods to one fixed behaviour tree and runs that tree a tick at a time. The
 * IAgent constructor uses reflection to find init, tick and reset handlers on the agent for seven
 * actions and three decorators. It stores them as delegates through the SetInitForward,
 * SetTickForward and SetResetForward overloads, keyed by ids 1 to 7 and 9 to 11. Each Tick walks
 * down Tick3, Tick5 and Tick4: a decorator on id 10 wraps a decorator on id 9, which wraps a
 * sequence of ids 7, 3 and 1. Every node reaches the agent through sender.TickAgent, which calls
 * the stored delegate or falls back to agent.Tick. Per-node init flags and the sequence index
 * persist between ticks, and Reset clears them in the same nested order.
 */
using System;
using System.Reflection;
using Behave.Runtime;

/// <summary>
/// All running state of one tree lives in instance fields: the init flags, the sequence index, the
/// active ids and the bound delegates. A Tick call therefore resumes exactly where the previous one
/// stopped, and one instance should drive one agent's run of the tree.
/// </summary>
public class BTBotAIC0T2 : Tree
{
	// Behaviour tree (auto generated)
private float lastTickTime = 0;
/// <summary>
/// Holds the value most recently written through the LastTickedAction or LastTickedDecorator
/// setter. Reset writes the two underlying fields directly and does not touch this one, so after a
/// reset it still reports the last node ticked before the reset.
/// </summary>
private int lastTicked = 0;

/// <summary>
/// Copied from sender.ActiveContext at the start of Tick. It is set back to Unknown after a tick
/// that returns normally, so outside a tick ActiveContext normally reports Unknown.
/// </summary>
private BLBotAI.ContextType activeContext = BLBotAI.ContextType.Unknown;

		/* 0*/ int activeComponent = -1, activeID = -1;
/* 1*/ BLBotAI.ActionType lastTickedAction = BLBotAI.ActionType.Unknown;
/* 2*/ BLBotAI.DecoratorType lastTickedDecorator = BLBotAI.DecoratorType.Unknown;
/* 3*/ bool init0 = true, init1 = true, init2 = true, init3 = true, init5 = true;
/* 4*/ int idx4 = 0;


/// <summary>
/// Becomes true only in the IAgent constructor, right after Debugging.Register. SetActiveComponent
/// checks it before calling Debugging.Update, so a tree built with the parameterless constructor
/// never pushes debugging updates.
/// </summary>
bool m_DidRegisterDebug = false;

	// Init forwards
	TickForward AIFRetreatFromTarget;
	/// <summary>
	/// Init delegates come in two forms per node: the five-argument TickForward and the
	/// one-argument TickForwardShort taking only the Tree. Setting either form to a non-null value
	/// through SetInitForward clears the other, so at most one of each pair is live. TickAgent
	/// tries the long form first.
	/// </summary>
	TickForwardShort AIFSRetreatFromTarget;
	TickForward AIFReloadGun;
	TickForwardShort AIFSReloadGun;
	TickForward AIFStrafeAroundTarget;
	TickForwardShort AIFSStrafeAroundTarget;
	TickForward AIFSwitchGun;
	TickForwardShort AIFSSwitchGun;
	TickForward AIFSearchForTarget;
	TickForwardShort AIFSSearchForTarget;
	TickForward AIFFindClosestEnemy;
	TickForwardShort AIFSFindClosestEnemy;
	TickForward AIFAdvanceToTarget;
	TickForwardShort AIFSAdvanceToTarget;
	TickForward DIFCanRunNewMoveCommand;
	TickForwardShort DIFSCanRunNewMoveCommand;
	TickForward DIFHasTarget;
	TickForwardShort DIFSHasTarget;
	TickForward DIFIsLowAmmo;
	TickForwardShort DIFSIsLowAmmo;

	// Tick forwards
	TickForward ATFRetreatFromTarget;
	/// <summary>
	/// Tick delegates have three forms per node: TickForward, TickForwardShort and the
	/// parameterless TickForwardProperty, which wraps a property getter. TickAgent tries them in
	/// that order. When all three are null it falls back to agent.Tick, passing the init flag.
	/// </summary>
	TickForwardShort ATFSRetreatFromTarget;
	TickForwardProperty ATFPRetreatFromTarget;
	TickForward ATFReloadGun;
	TickForwardShort ATFSReloadGun;
	TickForwardProperty ATFPReloadGun;
	TickForward ATFStrafeAroundTarget;
	TickForwardShort ATFSStrafeAroundTarget;
	TickForwardProperty ATFPStrafeAroundTarget;
	TickForward ATFSwitchGun;
	TickForwardShort ATFSSwitchGun;
	TickForwardProperty ATFPSwitchGun;
	TickForward ATFSearchForTarget;
	TickForwardShort ATFSSearchForTarget;
	TickForwardProperty ATFPSearchForTarget;
	TickForward ATFFindClosestEnemy;
	TickForwardShort ATFSFindClosestEnemy;
	TickForwardProperty ATFPFindClosestEnemy;
	TickForward ATFAdvanceToTarget;
	TickForwardShort ATFSAdvanceToTarget;
	TickForwardProperty ATFPAdvanceToTarget;
	TickForward DTFCanRunNewMoveCommand;
	TickForwardShort DTFSCanRunNewMoveCommand;
	TickForwardProperty DTFPCanRunNewMoveCommand;
	TickForward DTFHasTarget;
	TickForwardShort DTFSHasTarget;
	TickForwardProperty DTFPHasTarget;
	TickForward DTFIsLowAmmo;
	TickForwardShort DTFSIsLowAmmo;
	TickForwardProperty DTFPIsLowAmmo;

	// Reset forwards
	ResetForward ARFRetreatFromTarget;
	/// <summary>
	/// Reset delegates follow the same three forms as the tick delegates. The property form wraps a
	/// setter, and ResetAgent always calls it with BehaveResult.Success. When all three are null,
	/// ResetAgent falls back to agent.Reset.
	/// </summary>
	ResetForwardShort ARFSRetreatFromTarget;
	ResetForwardProperty ARFPRetreatFromTarget;
	ResetForward ARFReloadGun;
	ResetForwardShort ARFSReloadGun;
	ResetForwardProperty ARFPReloadGun;
	ResetForward ARFStrafeAroundTarget;
	ResetForwardShort ARFSStrafeAroundTarget;
	ResetForwardProperty ARFPStrafeAroundTarget;
	ResetForward ARFSwitchGun;
	ResetForwardShort ARFSSwitchGun;
	ResetForwardProperty ARFPSwitchGun;
	ResetForward ARFSearchForTarget;
	ResetForwardShort ARFSSearchForTarget;
	ResetForwardProperty ARFPSearchForTarget;
	ResetForward ARFFindClosestEnemy;
	ResetForwardShort ARFSFindClosestEnemy;
	ResetForwardProperty ARFPFindClosestEnemy;
	ResetForward ARFAdvanceToTarget;
	ResetForwardShort ARFSAdvanceToTarget;
	ResetForwardProperty ARFPAdvanceToTarget;
	ResetForward DRFCanRunNewMoveCommand;
	ResetForwardShort DRFSCanRunNewMoveCommand;
	ResetForwardProperty DRFPCanRunNewMoveCommand;
	ResetForward DRFHasTarget;
	ResetForwardShort DRFSHasTarget;
	ResetForwardProperty DRFPHasTarget;
	ResetForward DRFIsLowAmmo;
	ResetForwardShort DRFSIsLowAmmo;
	ResetForwardProperty DRFPIsLowAmmo;

/// <summary>
/// Only logs a message. It neither registers for debugging nor binds any forwards. Every TickAgent
/// and ResetAgent call on such an instance therefore reaches the agent's own Tick and Reset, unless
/// forwards are set later through the public Set methods.
/// </summary>
public BTBotAIC0T2()
{
	Resources.Log("AngryAnt Behave version 1.2 loading behaviour tree...");
}

/// <summary>
/// Runs when the garbage collector finalizes the tree and removes it from Debugging. It does this
/// without checking m_DidRegisterDebug.
/// </summary>
~BTBotAIC0T2 ()
{
	Debugging.Unregister (this);
}

/// <summary>
/// Registers for debugging, runs Init, and then, when an agent is given, binds handlers for every
/// node. Each node gets its own block that tries, in order, a five-argument method, a one-argument
/// method taking the Tree, and finally a BehaveResult property. The block then creates delegates
/// bound to this agent instance and stores them under the node's id.
/// </summary>
public BTBotAIC0T2(IAgent agent)
{
	Resources.Log("AngryAnt Behave version 1.2 loading behaviour tree...");

	
	// Register for debugging
	Debugging.Register(this, agent);
	// Set straight after registration so that SetActiveComponent knows Debugging.Update may be
	// called for this tree.
	m_DidRegisterDebug = true;
	
	// Short-hand initializations for nodes
	Init (agent);
	
	// With a null agent the whole reflection pass is skipped, and no forwards are bound by this
	// constructor.
	if (agent != null)
	{
			// GetType gives the runtime type, so public handlers declared on a subclass of the
			// agent, or inherited from a base class, are found as well.
			System.Type agentType = agent.GetType();
			// Only public instance members match these flags. Private, protected or static
			// handlers on the agent are never found, and their node falls back to agent.Tick and
			// agent.Reset.
			System.Reflection.BindingFlags methodBindings =  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod;
			System.Reflection.MethodInfo initMethod, tickMethod, resetMethod;
		System.Reflection.PropertyInfo stateProperty;
			// These locals are shared by all ten blocks. Each later block sets them back to false
			// first, because a flag left true by the previous node would make this node pick the
			// wrong delegate type.
			bool tickIsProperty = false, resetIsProperty = false;
			bool initMethodShort = false, tickMethodShort = false, resetMethodShort = false;

			
			{
				// Populating forwards of action RetreatFromTarget
				initMethod = agentType.GetMethod("InitRetreatFromTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
				// The long signature is Tree, string, float, IAgent, object. This is exactly what
				// TickAgent passes: the sender, the string and float parameters, the agent and
				// data. The tree's own Tick methods always send string.Empty and 0 for the middle
				// two.
				tickMethod = agentType.GetMethod("TickRetreatFromTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
				resetMethod = agentType.GetMethod("ResetRetreatFromTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
				
				// Ensure return types match delegate methods
				if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
					initMethod = null;
				// A method with the right name and parameters but the wrong return type is dropped
				// here. CreateDelegate below is then only asked to bind methods whose return type
				// fits the delegate: init and tick must return BehaveResult, and reset must return
				// void.
				if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
					tickMethod = null;
				// A reset handler that returns a value is rejected even if its parameters match.
				// The lookup then retries with the short signature and finally with the property
				// setter.
				if (resetMethod != null && resetMethod.ReturnType != typeof(void))
					resetMethod = null;

				// Retry with short-hand method signature
				if (initMethod == null)
				{
					// Reached only when the long-signature lookup found nothing or was rejected.
					// When both signatures exist on the agent, the long one always wins.
					initMethod = agentType.GetMethod("InitRetreatFromTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
					// The short flag records which signature matched. It later chooses between the
					// TickForwardShort and TickForward delegate types, and a wrong choice would
					// make CreateDelegate fail to bind.
					initMethodShort = initMethod != null;
				}
				if (tickMethod == null)
				{
					tickMethod = agentType.GetMethod("TickRetreatFromTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
					// Same retry as for init. A tick method found here is wrapped as
					// TickForwardShort and receives only the sender.
					tickMethodShort = tickMethod != null;				
				}
				if (resetMethod == null)
				{
					resetMethod = agentType.GetMethod("ResetRetreatFromTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
					// A short reset handler is wrapped as ResetForwardShort and receives only the
					// sender when ResetAgent runs.
					resetMethodShort = resetMethod != null;
				}
				
				// Ensure return types match delegate methods
				if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				{
					// The short-form result gets the same return-type check. Its flag is cleared
					// together with the method, so a rejected method cannot later select the short
					// delegate type.
					initMethod = null;
					initMethodShort = false;
				}
				if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				{
					tickMethod = null;
					// Clearing tickMethodShort here matters because the property fallback below
					// fills tickMethod again only when it is null.
					tickMethodShort = false;
				}
				if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
					// Clearing resetMethodShort keeps a rejected short reset from steering a
					// property setter into the ResetForwardShort branch.
					resetMethodShort = false;
				}
				
				// Retry with property method
				stateProperty = agentType.GetProperty("RetreatFromTargetAction", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
				// Last fallback: a public property with the node's name, typed BehaveResult and
				// without index parameters. There is no property form for init, so an init handler
				// must be a method.
				if (stateProperty != null)
				{
					if (tickMethod == null)
					{
						// The getter becomes the tick handler only when no method was found, so a
						// method always takes priority over the property. An agent with both gets
						// the method.
						tickMethod = stateProperty.GetGetMethod();
						tickIsProperty = true;
					}
					if (resetMethod == null)
					{
						// GetSetMethod returns null for a read-only property. resetIsProperty can
						// then be true while resetMethod stays null, and the null check below
						// skips the reset assignment.
						resetMethod = stateProperty.GetSetMethod();
						resetIsProperty = true;
					}
				}
				
				// Assign init method
				if (initMethod != null)
				{
					// Init handlers are stored with the same delegate types as tick handlers,
					// TickForward or TickForwardShort. An init method must therefore have the
					// shape of a tick method and return BehaveResult.
					if (initMethodShort)
					{
						// Id 1 is the slot that TickAgent, ResetAgent and Tick0 all use for this
						// action. Binding under another id would attach the handler to a different
						// node.
						SetInitForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
					}
					else
					{
						SetInitForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
					}
				}

				// Assign tick method
				if (tickMethod != null)
				{
					if (tickIsProperty)
					{
						// The property case is tested before the short flag. The two never
						// overlap, because the property is only consulted when no tick method of
						// either signature was found.
						SetTickForward(1, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
					}
					else if (tickMethodShort)
					{
						SetTickForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
					}
					else
					{
						// The delegate is created with the agent as its target, so it calls the
						// agent's instance method. The tree keeps the agent referenced through its
						// forward fields.
						SetTickForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
					}
				}

				// Assign reset method
				if (resetMethod != null)
				{
					if (resetIsProperty)
					{
						// The setter becomes a ResetForwardProperty. ResetAgent invokes it with
						// BehaveResult.Success, so the agent's property setter sees Success on
						// every reset.
						SetResetForward(1, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
					}
					else if (resetMethodShort)
					{
						SetResetForward(1, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
					}
					else
					{
						SetResetForward(1, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
					}
				}
			}

			{
			// Populating forwards of action ReloadGun
			tickIsProperty = false; resetIsProperty = false;
			// The flags are cleared before the lookups. Without this, a short or property flag
			// left over from the previous action would carry into this block. The same three-stage
			// lookup follows, with the names InitReloadGunAction, TickReloadGunAction and
			// ResetReloadGunAction and the property ReloadGunAction.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitReloadGunAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickReloadGunAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetReloadGunAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitReloadGunAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickReloadGunAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetReloadGunAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("ReloadGunAction", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			// The property for this node is named ReloadGunAction, the node name plus the Action
			// suffix. The method names add an Init, Tick or Reset prefix to it.
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// Everything found for ReloadGun is stored under id 2. This matches case 2 in
					// TickAgent and ResetAgent.
					SetInitForward(2, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(2, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(2, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(2, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(2, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(2, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(2, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(2, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}

			{
			// Populating forwards of action StrafeAroundTarget
			tickIsProperty = false; resetIsProperty = false;
			// This block does the same for StrafeAroundTarget. Its handlers end up under id 3,
			// which is the id Tick1 passes to sender.TickAgent.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitStrafeAroundTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickStrafeAroundTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetStrafeAroundTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitStrafeAroundTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickStrafeAroundTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetStrafeAroundTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("StrafeAroundTargetAction", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// Storing under id 3 replaces any StrafeAroundTarget init delegate of the
					// other form, because SetInitForward clears the sibling field when given a
					// non-null value.
					SetInitForward(3, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(3, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(3, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(3, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(3, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(3, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(3, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(3, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}

			{
			// Populating forwards of action SwitchGun
			tickIsProperty = false; resetIsProperty = false;
			// This block does the same for SwitchGun, with names ending in SwitchGunAction.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitSwitchGunAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickSwitchGunAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetSwitchGunAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitSwitchGunAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickSwitchGunAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetSwitchGunAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("SwitchGunAction", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// SwitchGun handlers are stored under id 4. A node whose handlers are all
					// missing simply keeps null forwards, and TickAgent then falls back to
					// agent.Tick for it.
					SetInitForward(4, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(4, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(4, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(4, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(4, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(4, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(4, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(4, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}

			{
			// Populating forwards of action SearchForTarget
			tickIsProperty = false; resetIsProperty = false;
			// This block does the same for SearchForTarget, with names ending in
			// SearchForTargetAction.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitSearchForTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickSearchForTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetSearchForTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitSearchForTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickSearchForTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetSearchForTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("SearchForTargetAction", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// SearchForTarget handlers go to id 5. The id, not the name, is what TickAgent
					// and ResetAgent switch on.
					SetInitForward(5, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(5, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(5, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(5, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(5, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(5, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(5, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(5, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}

			{
			// Populating forwards of action FindClosestEnemy
			tickIsProperty = false; resetIsProperty = false;
			// This block does the same for FindClosestEnemy, with names ending in
			// FindClosestEnemyAction.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitFindClosestEnemyAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickFindClosestEnemyAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetFindClosestEnemyAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitFindClosestEnemyAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickFindClosestEnemyAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetFindClosestEnemyAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("FindClosestEnemyAction", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// FindClosestEnemy handlers go to id 6.
					SetInitForward(6, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(6, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(6, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(6, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(6, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(6, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(6, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(6, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}

			{
			// Populating forwards of action AdvanceToTarget
			tickIsProperty = false; resetIsProperty = false;
			// This block does the same for AdvanceToTarget. These handlers are the first step of
			// the sequence in Tick4, reached through Tick2.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitAdvanceToTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickAdvanceToTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetAdvanceToTargetAction", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitAdvanceToTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickAdvanceToTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetAdvanceToTargetAction", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("AdvanceToTargetAction", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// AdvanceToTarget handlers go to id 7, the id Tick2 passes on every tick of
					// the first sequence step.
					SetInitForward(7, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(7, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(7, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(7, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(7, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(7, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(7, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(7, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}

			{
			// Populating forwards of decorator CanRunNewMoveCommand
			tickIsProperty = false; resetIsProperty = false;
			// Decorators use the same lookup, but their names end in Decorator instead of Action:
			// InitCanRunNewMoveCommandDecorator and the matching Tick and Reset methods.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitCanRunNewMoveCommandDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickCanRunNewMoveCommandDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetCanRunNewMoveCommandDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitCanRunNewMoveCommandDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickCanRunNewMoveCommandDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetCanRunNewMoveCommandDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("CanRunNewMoveCommandDecorator", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			// The property fallback for this decorator is named CanRunNewMoveCommandDecorator.
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// Id 9 is the decorator that Tick5 ticks before it runs the sequence. Id 8 is
					// not bound by any block, and every Set method rejects it through its default
					// branch.
					SetInitForward(9, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(9, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(9, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(9, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(9, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(9, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(9, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(9, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}

			{
			// Populating forwards of decorator HasTarget
			tickIsProperty = false; resetIsProperty = false;
			// This block does the same for the HasTarget decorator, which Tick3 ticks at the top
			// of the tree on every Tick.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitHasTargetDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickHasTargetDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetHasTargetDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitHasTargetDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickHasTargetDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetHasTargetDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("HasTargetDecorator", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// HasTarget handlers go to id 10.
					SetInitForward(10, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(10, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(10, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(10, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(10, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(10, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(10, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(10, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}

			{
			// Populating forwards of decorator IsLowAmmo
			tickIsProperty = false; resetIsProperty = false;
			// This block does the same for the IsLowAmmo decorator, with names ending in
			// IsLowAmmoDecorator.
			initMethodShort = false; tickMethodShort = false; resetMethodShort = false;
			initMethod = agentType.GetMethod("InitIsLowAmmoDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			tickMethod = agentType.GetMethod("TickIsLowAmmoDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			resetMethod = agentType.GetMethod("ResetIsLowAmmoDecorator", methodBindings, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
				initMethod = null;
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
				tickMethod = null;
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
				resetMethod = null;

			// Retry with short-hand method signature
			if (initMethod == null)
			{
				initMethod = agentType.GetMethod("InitIsLowAmmoDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				initMethodShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = agentType.GetMethod("TickIsLowAmmoDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				tickMethodShort = tickMethod != null;				
			}
			if (resetMethod == null)
			{
				resetMethod = agentType.GetMethod("ResetIsLowAmmoDecorator", methodBindings, null, new System.Type[] { typeof(Tree) }, null);
				resetMethodShort = resetMethod != null;
			}
			
			// Ensure return types match delegate methods
			if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
			{
				initMethod = null;
				initMethodShort = false;
			}
			if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
			{
				tickMethod = null;
				tickMethodShort = false;
			}
			if (resetMethod != null && resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
				resetMethodShort = false;
			}
			
			// Retry with property method
			stateProperty = agentType.GetProperty("IsLowAmmoDecorator", methodBindings, null, typeof(BehaveResult), new System.Type[] { }, null);
			if (stateProperty != null)
			{
				if (tickMethod == null)
				{
					tickMethod = stateProperty.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = stateProperty.GetSetMethod();
					resetIsProperty = true;
				}
			}
			
			// Assign init method
			if (initMethod != null)
			{
				if (initMethodShort)
				{
					// IsLowAmmo handlers go to id 11, the highest id the Set methods accept.
					SetInitForward(11, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initMethod));
				}
				else
				{
					SetInitForward(11, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initMethod));
				}
			}

			// Assign tick method
			if (tickMethod != null)
			{
				if (tickIsProperty)
				{
					SetTickForward(11, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickMethod));
				}
				else if (tickMethodShort)
				{
					SetTickForward(11, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickMethod));
				}
				else
				{
					SetTickForward(11, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickMethod));
				}
			}

			// Assign reset method
			if (resetMethod != null)
			{
				if (resetIsProperty)
				{
					SetResetForward(11, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetMethod));
				}
				else if (resetMethodShort)
				{
					SetResetForward(11, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetMethod));
				}
				else
				{
					SetResetForward(11, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetMethod));
				}
			}
			}
	}
}
		public override int ActiveContext { get { return (int)activeContext; } }

public override float Frequency { get { return 0; } }

		public override int ActiveID { get { return activeID; } }

		public override int LastTicked { get { return lastTicked; } }
		/// <summary>
		/// The setter stores the action and copies the same number into lastTicked. Tick0, Tick1
		/// and Tick2 write this on the sender right after each agent call.
		/// </summary>
		public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBotAI.ActionType)value; lastTicked = (int)lastTickedAction; } }

		/// <summary>
		/// Same pattern as LastTickedAction. Tick3 and Tick5 write decorator ids 10 and 9 here
		/// after ticking their decorator.
		/// </summary>
		public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBotAI.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }

		public override float LastTickTime { get { return lastTickTime; } }
		/// <summary>
		/// This fixed string is also returned by ToString, so logs that print the tree show this
		/// name.
		/// </summary>
		public override string Name { get { return "BotGenericCollection.AttackDeathmatchObjective"; } }

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Holds the component id set by the last SetActiveComponent call: 0 to 5 while a node
		/// runs, and -1 after Reset.
		/// </summary>
		public override int ActiveComponent { get { return activeComponent; } }

		public override bool DebugAvailable { get { return true; } }
		/// <summary>
		/// Evaluated through BLBotAI.TreeAssetData on every read, so each call of
		/// SetActiveComponent with a real id fetches it anew.
		/// </summary>
		public override object AssetData { get { return BLBotAI.TreeAssetData(0, 2, this); } }

		public override object ActiveAssetComponent { get { return m_ActiveAssetComponent; } }

		public override object ActiveReferenceTree { get { return m_ActiveReferenceTree; } }

		/// <summary>
		/// Records which node is running for debugging. The component id equals the number of the
		/// Tick method that calls this, 0 to 5, and -1 means no node.
		/// </summary>
		void SetActiveComponent(int id)
		{
			activeComponent = id;
			
			{
				// With -1 nothing is looked up. Any other id is used as an index into the asset's
				// Components, so a component id must stay within that collection's range.
				m_ActiveAssetComponent = id == -1 ? null  : ((Behave.Assets.Tree)AssetData).Components[id];

				// This tree holds no reference trees, so the active reference tree is always
				// cleared.
				m_ActiveReferenceTree = null;
			}
			
			// Only trees built with the IAgent constructor push the change to Debugging.
			if (m_DidRegisterDebug)
			{
				Debugging.Update(this);
			}
		}
		Behave.Assets.Component m_ActiveAssetComponent = null;
		Behave.Runtime.Tree m_ActiveReferenceTree = null;
		/// <summary>
		/// Entry point for one tick of the whole tree. It records the caller's context and the
		/// time, ticks the root decorator, and resets everything once the root reports Success or
		/// Failure, so the next Tick starts from the first node. Any exception is logged, the tree
		/// is reset, and Failure is returned.
		/// </summary>
		public override BehaveResult Tick(IAgent agent, Tree sender, object data)
{
// Set context of current tick
activeContext = (BLBotAI.ContextType)sender.ActiveContext;

// Update last tick time
lastTickTime = Resources.Time; 

BehaveResult result = BehaveResult.Running;
try
{
	// Tick3 is the root: the HasTarget decorator with everything else below it.
	result = Tick3(agent, sender, data);

	// Reset if done
	if (result == BehaveResult.Success || result == BehaveResult.Failure)
	{
		// A finished root triggers a full Reset. This clears the sequence index and sets every
		// init flag back to true, so the next tick runs init handlers from the top.
		Reset(agent, sender, data);
	}

	// Clear context after tick
	activeContext = BLBotAI.ContextType.Unknown;
	
	return result;
}
catch (System.Exception e)
{
	// An exception from any node or handler ends up here. The tree is reset so that no
	// half-finished sequence state carries into the next tick.
	Resources.LogError("Tree tick error: " + e);
	Reset(agent, sender, data);
	return BehaveResult.Failure;
}
}

/// <summary>
/// Sets the tree back to its start state. It clears the active component and the last ticked action
/// and decorator, then runs the reset chain from the root. Reset3 resets id 10 and calls Reset5,
/// which resets id 9 and calls Reset4, which zeroes the sequence index and resets ids 7, 3 and 1.
/// </summary>
public override void Reset(IAgent agent, Tree sender, object data)
{
	SetActiveComponent(-1);

	lastTickedAction = BLBotAI.ActionType.Unknown;
	lastTickedDecorator = BLBotAI.DecoratorType.Unknown;
	
	try
	{
		// Exceptions raised anywhere in the reset chain are logged and not rethrown. A failing
		// agent reset therefore cannot break Tick's own error path, which also calls Reset.
		Reset3(agent, sender, data);
	}
	catch (System.Exception e)
	{
		Resources.Log("Tree reset error: " + e);
	}
}
		/// <summary>
		/// First sequence leaf in reverse numbering: ticks RetreatFromTarget, id 1, as the last
		/// step of Tick4.
		/// </summary>
		BehaveResult Tick0(IAgent agent, Tree sender, object data)

				{ // Retreat from target

					SetActiveComponent(0);

					// Goes through sender.TickAgent rather than this tree's own method, so the
					// forwards bound on the sender are the ones used. init0 tells the agent
					// whether this is the first call since the last reset.
					BehaveResult agentResult = sender.TickAgent(
						agent, 1, init0, 
						sender, string.Empty, 0, data);
					sender.LastTickedAction = 1;

					// init0 is false only while the action is Running. Example: the first call
					// passes init0 true and gets Running, so init0 becomes false and the next call
					// skips the init handler. When a call returns Success, init0 is true again for
					// the following run.
					init0 = agentResult != BehaveResult.Running;
					
					if (agentResult == BehaveResult.Success)
					{
						// Finishing in either direction resets the action. This calls its reset
						// handler through ResetAgent and sets init0 to true before the result goes
						// up to Tick4.
						Reset0(agent, sender, data);
						return BehaveResult.Success;
					}
					else if (agentResult == BehaveResult.Failure)
					{
						Reset0(agent, sender, data);
						return BehaveResult.Failure;
					}
					else
					{
						return BehaveResult.Running;
					}
				}
		/// <summary>
		/// Sets the init flag back so the next tick of id 1 runs its init handler, then asks the
		/// sender to reset the agent's RetreatFromTarget state.
		/// </summary>
		void Reset0(IAgent agent, Tree sender, object data)
		{
			init0 = true;
			 sender.ResetAgent(agent, 1, sender, string.Empty, 0, data);
		}

		/// <summary>
		/// Second sequence step: ticks StrafeAroundTarget, id 3, using init1. It has the same init
		/// and reset rules as Tick0.
		/// </summary>
		BehaveResult Tick1(IAgent agent, Tree sender, object data)

				{ // Strafe around target

					SetActiveComponent(1);

					BehaveResult agentResult = sender.TickAgent(
						agent, 3, init1, 
						sender, string.Empty, 0, data);
					sender.LastTickedAction = 3;

					// Stays false across ticks while strafing is Running, so the init handler runs
					// once per strafe.
					init1 = agentResult != BehaveResult.Running;
					
					if (agentResult == BehaveResult.Success)
					{
						Reset1(agent, sender, data);
						return BehaveResult.Success;
					}
					else if (agentResult == BehaveResult.Failure)
					{
						Reset1(agent, sender, data);
						return BehaveResult.Failure;
					}
					else
					{
						return BehaveResult.Running;
					}
				}
		/// <summary>
		/// Called by Reset4 as well as on completion, so a failing or reset sequence also resets
		/// the strafe action.
		/// </summary>
		void Reset1(IAgent agent, Tree sender, object data)
		{
			init1 = true;
			 sender.ResetAgent(agent, 3, sender, string.Empty, 0, data);
		}

		/// <summary>
		/// First sequence step: ticks AdvanceToTarget, id 7, using init2. It has the same rules as
		/// Tick0.
		/// </summary>
		BehaveResult Tick2(IAgent agent, Tree sender, object data)

				{ // Advance to target

					SetActiveComponent(2);

					BehaveResult agentResult = sender.TickAgent(
						agent, 7, init2, 
						sender, string.Empty, 0, data);
					sender.LastTickedAction = 7;

					// An advance that keeps returning Running keeps init2 false and holds the
					// sequence on this step.
					init2 = agentResult != BehaveResult.Running;
					
					if (agentResult == BehaveResult.Success)
					{
						Reset2(agent, sender, data);
						return BehaveResult.Success;
					}
					else if (agentResult == BehaveResult.Failure)
					{
						Reset2(agent, sender, data);
						return BehaveResult.Failure;
					}
					else
					{
						return BehaveResult.Running;
					}
				}
		/// <summary>
		/// Resets id 7 and sets init2 back to true. Reset4 calls this first, before the strafe and
		/// retreat resets.
		/// </summary>
		void Reset2(IAgent agent, Tree sender, object data)
		{
			init2 = true;
			 sender.ResetAgent(agent, 7, sender, string.Empty, 0, data);
		}

		/// <summary>
		/// Root decorator on HasTarget, id 10, with Tick5 as its only child. A HasTarget Failure
		/// turns into Success without ticking the child. A HasTarget Success passes the child's
		/// result through. While HasTarget itself is Running, the child still runs, but the
		/// decorator keeps reporting Running.
		/// </summary>
		BehaveResult Tick3(IAgent agent, Tree sender, object data)

			{ // Decorator: has target
				SetActiveComponent(3);
				BehaveResult agentResult = sender.TickAgent(
						agent, 10, init3, 
						sender, string.Empty, 0, data);
					// Written on the sender after the decorator call, so LastTickedDecorator reads
					// 10 until Tick5 overwrites it with 9 in the same tick.
					sender.LastTickedDecorator = 10;
				switch (agentResult)
				{
					// No target means the tree succeeds at once. Tick then calls Reset, so the
					// next tick asks HasTarget again with init true.
					case BehaveResult.Failure: Reset3(agent, sender, data); return BehaveResult.Success;
					// HasTarget succeeded, so the child runs in the same tick. Example: Tick5
					// returns Running, so init3 becomes false and the tree reports Running. Later
					// Tick5 returns Success, Reset3 runs, and Success reaches Tick.
					case BehaveResult.Success: switch (Tick5(agent, sender, data))
						{
							case BehaveResult.Success: Reset3(agent, sender, data); return BehaveResult.Success;
							case BehaveResult.Failure: Reset3(agent, sender, data); return BehaveResult.Failure;
							// init3 is set false only here and at the other Running exit. The next
							// HasTarget call then skips its init handler while the child is
							// mid-run.
							default: init3 = false; return BehaveResult.Running;
						}
					// Reached when HasTarget returns Running or any other result. The child is
					// still ticked, but the decorator reports Running whatever the child does.
					default: switch (Tick5(agent, sender, data))
						{
							case BehaveResult.Success:
							// If the child finishes while HasTarget is still Running, only the
							// child subtree is reset and init3 is set true. The next tick then
							// restarts both the decorator's init handler and the child from its
							// start.
							case BehaveResult.Failure: init3 = true; Reset5(agent, sender, data); return BehaveResult.Running;
							default: init3 = false; return BehaveResult.Running;
						}
				}
			}
		/// <summary>
		/// Resets the HasTarget decorator first and then the whole subtree under it. Reset runs
		/// this for every full tree reset.
		/// </summary>
		void Reset3(IAgent agent, Tree sender, object data)
		{
			init3 = true;
			sender.ResetAgent(agent, 10, sender, string.Empty, 0, data);
			Reset5(agent, sender, data);
		}

			   /// <summary>
			   /// Sequence of three actions, advance (Tick2), strafe (Tick1) and retreat (Tick0),
			   /// selected by idx4. Each call ticks only the current step. A failing step fails and
			   /// resets the whole sequence. A succeeding step advances idx4 but still reports
			   /// Running, so every step starts on a new tick.
			   /// </summary>
			   BehaveResult Tick4(IAgent agent, Tree sender, object data)

			   { // Sequence: advance, strafe, retreat
				   SetActiveComponent(4);
				   BehaveResult result;
				   // idx4 survives between ticks and is the only record of which step is current.
				   // It goes back to 0 only through Reset4.
				   switch(idx4)
				   {
						case 0: result = Tick2(agent, sender, data); break;
						case 1: result = Tick1(agent, sender, data); break;
						case 2: result = Tick0(agent, sender, data); break;
						// Reached only if idx4 is 3 or more on entry. The sequence then resets and
						// counts as finished.
						default: Reset4(agent, sender, data); return BehaveResult.Success;
				   }
				   // A Failure from any step ends the sequence. Reset4 sets idx4 back to 0 and
				   // resets all three actions, so the next run starts with the advance again.
				   if (result == BehaveResult.Failure)
				   {
					   Reset4(agent, sender, data);
					   return BehaveResult.Failure;
				   }
				   else if (result == BehaveResult.Success)
				   {
					   // Example: idx4 is 0 and Tick2 succeeds, so idx4 becomes 1 and Running is
					   // returned. The next ticks run Tick1, then Tick0. When Tick0 succeeds, idx4
					   // reaches 3, Reset4 sets it back to 0, and Success is returned. A full pass
					   // takes at least three ticks.
					   idx4++;
					   if (idx4 >= 3)
					   {
						   Reset4(agent, sender, data);
						   return BehaveResult.Success;
					   }
					   return BehaveResult.Running;
				   }
				   // A step that is still Running keeps idx4 unchanged, so the same step runs
				   // again on the next tick.
				   return BehaveResult.Running;
			   }
			   /// <summary>
			   /// Zeroes idx4 and resets the three actions in sequence order, ids 7, 3 and 1. Each
			   /// reset also sets that action's init flag back to true.
			   /// </summary>
			   void Reset4(IAgent agent, Tree sender, object data)
			   {
				   idx4 = 0;
				   Reset2(agent, sender, data);
				   Reset1(agent, sender, data);
				   Reset0(agent, sender, data);
			   }

		/// <summary>
		/// Decorator on CanRunNewMoveCommand, id 9, wrapping the Tick4 sequence. It uses the same
		/// rules as Tick3: a decorator Failure becomes Success without touching the sequence, a
		/// decorator Success passes the sequence result through, and a Running decorator keeps
		/// reporting Running.
		/// </summary>
		BehaveResult Tick5(IAgent agent, Tree sender, object data)

			{ // Decorator: can run new move command
				SetActiveComponent(5);
				BehaveResult agentResult = sender.TickAgent(
						agent, 9, init5, 
						sender, string.Empty, 0, data);
					sender.LastTickedDecorator = 9;
				switch (agentResult)
				{
					// When no new move command may run, this subtree reports Success and resets
					// itself. The root then passes that Success up to Tick.
					case BehaveResult.Failure: Reset5(agent, sender, data); return BehaveResult.Success;
					case BehaveResult.Success: switch (Tick4(agent, sender, data))
						{
							case BehaveResult.Success: Reset5(agent, sender, data); return BehaveResult.Success;
							case BehaveResult.Failure: Reset5(agent, sender, data); return BehaveResult.Failure;
							// The sequence is mid-run, so init5 stays false and the decorator's
							// init handler is skipped on the next tick.
							default: init5 = false; return BehaveResult.Running;
						}
					default: switch (Tick4(agent, sender, data))
						{
							case BehaveResult.Success:
							// The sequence finished while this decorator was still Running. Only
							// the sequence is reset, and init5 is set true, so the decorator's
							// init handler runs again next tick.
							case BehaveResult.Failure: init5 = true; Reset4(agent, sender, data); return BehaveResult.Running;
							default: init5 = false; return BehaveResult.Running;
						}
				}
			}
		/// <summary>
		/// Resets the decorator on id 9 and then the sequence below it. This is called from Reset3
		/// and from this decorator's own finishing branches.
		/// </summary>
		void Reset5(IAgent agent, Tree sender, object data)
		{
			init5 = true;
			sender.ResetAgent(agent, 9, sender, string.Empty, 0, data);
			Reset4(agent, sender, data);
		}
	/// <summary>
	/// Dispatches a node id to the agent. When init is true it first runs the node's init delegate,
	/// long form before short, and any Failure from it returns Failure without ticking. Otherwise
	/// it returns the first non-null tick delegate's result, in long, short, property order. If
	/// none is bound, the switch breaks and agent.Tick receives the call.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// activeID is set to -1 only on the agent.Tick fallback path. After a bound delegate
		// returns, ActiveID keeps reporting this id.
		activeID = id;
		
		switch (id)
{
	// Id 1, reached from Tick0 at the last step of the sequence.
	case 1: // RetreatFromTarget
	{
			// init is true on the first call after a reset. Success or Running from the init
			// handler both let the tick handler run in this same call.
			if (init)
			{
				if (AIFRetreatFromTarget != null)
				{
											// The long init form receives the sender, the string
											// and float parameters, the agent and data. Only a
											// Failure result is acted on here.
											if (AIFRetreatFromTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (AIFSRetreatFromTarget != null && AIFSRetreatFromTarget(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			// A tick forward of any form returns straight away. If an init handler ran but no tick
			// forward is bound, control reaches agent.Tick with init still true.
			if (ATFRetreatFromTarget != null)
			{
				return ATFRetreatFromTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if (ATFSRetreatFromTarget != null)
			{
				return ATFSRetreatFromTarget(sender);
			}
			else if (ATFPRetreatFromTarget != null)
			{
				// The property form takes no arguments and simply reads the agent's property.
				return ATFPRetreatFromTarget();
			}
		// Leaving the case without a bound tick forward leads to the agent.Tick fallback below the
		// switch.
		break;
	}
	// Id 2 follows the same init-then-tick order, using the ReloadGun forwards.
	case 2: // ReloadGun
	{
			if (init)
			{
				if (AIFReloadGun != null)
				{
											if (AIFReloadGun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (AIFSReloadGun != null && AIFSReloadGun(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (ATFReloadGun != null)
			{
				return ATFReloadGun(sender, stringParameter, floatParameter, agent, data);
			}
			else if (ATFSReloadGun != null)
			{
				return ATFSReloadGun(sender);
			}
			else if (ATFPReloadGun != null)
			{
				return ATFPReloadGun();
			}
		break;
	}
	// Id 3, reached from Tick1 during the strafe step of the sequence.
	case 3: // StrafeAroundTarget
	{
			if (init)
			{
				if (AIFStrafeAroundTarget != null)
				{
											if (AIFStrafeAroundTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (AIFSStrafeAroundTarget != null && AIFSStrafeAroundTarget(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (ATFStrafeAroundTarget != null)
			{
				return ATFStrafeAroundTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if (ATFSStrafeAroundTarget != null)
			{
				return ATFSStrafeAroundTarget(sender);
			}
			else if (ATFPStrafeAroundTarget != null)
			{
				return ATFPStrafeAroundTarget();
			}
		break;
	}
	// Id 4 follows the same order, using the SwitchGun forwards.
	case 4: // SwitchGun
	{
			if (init)
			{
				if (AIFSwitchGun != null)
				{
											if (AIFSwitchGun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (AIFSSwitchGun != null && AIFSSwitchGun(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (ATFSwitchGun != null)
			{
				return ATFSwitchGun(sender, stringParameter, floatParameter, agent, data);
			}
			else if (ATFSSwitchGun != null)
			{
				return ATFSSwitchGun(sender);
			}
			else if (ATFPSwitchGun != null)
			{
				return ATFPSwitchGun();
			}
		break;
	}
	// Id 5 follows the same order, using the SearchForTarget forwards.
	case 5: // SearchForTarget
	{
			if (init)
			{
				if (AIFSearchForTarget != null)
				{
											if (AIFSearchForTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (AIFSSearchForTarget != null && AIFSSearchForTarget(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (ATFSearchForTarget != null)
			{
				return ATFSearchForTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if (ATFSSearchForTarget != null)
			{
				return ATFSSearchForTarget(sender);
			}
			else if (ATFPSearchForTarget != null)
			{
				return ATFPSearchForTarget();
			}
		break;
	}
	// Id 6 follows the same order, using the FindClosestEnemy forwards.
	case 6: // FindClosestEnemy
	{
			if (init)
			{
				if (AIFFindClosestEnemy != null)
				{
											if (AIFFindClosestEnemy(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (AIFSFindClosestEnemy != null && AIFSFindClosestEnemy(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (ATFFindClosestEnemy != null)
			{
				return ATFFindClosestEnemy(sender, stringParameter, floatParameter, agent, data);
			}
			else if (ATFSFindClosestEnemy != null)
			{
				return ATFSFindClosestEnemy(sender);
			}
			else if (ATFPFindClosestEnemy != null)
			{
				return ATFPFindClosestEnemy();
			}
		break;
	}
	// Id 7, reached from Tick2 during the first sequence step.
	case 7: // AdvanceToTarget
	{
			if (init)
			{
				if (AIFAdvanceToTarget != null)
				{
											if (AIFAdvanceToTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (AIFSAdvanceToTarget != null && AIFSAdvanceToTarget(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (ATFAdvanceToTarget != null)
			{
				return ATFAdvanceToTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if (ATFSAdvanceToTarget != null)
			{
				return ATFSAdvanceToTarget(sender);
			}
			else if (ATFPAdvanceToTarget != null)
			{
				return ATFPAdvanceToTarget();
			}
		break;
	}
	// Id 9, the decorator ticked by Tick5. Its init Failure is reported as Failure, which Tick5
	// turns into Success for the subtree.
	case 9: // CanRunNewMoveCommand
	{
			if (init)
			{
				if (DIFCanRunNewMoveCommand != null)
				{
											if (DIFCanRunNewMoveCommand(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (DIFSCanRunNewMoveCommand != null && DIFSCanRunNewMoveCommand(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (DTFCanRunNewMoveCommand != null)
			{
				return DTFCanRunNewMoveCommand(sender, stringParameter, floatParameter, agent, data);
			}
			else if (DTFSCanRunNewMoveCommand != null)
			{
				return DTFSCanRunNewMoveCommand(sender);
			}
			else if (DTFPCanRunNewMoveCommand != null)
			{
				return DTFPCanRunNewMoveCommand();
			}
		break;
	}
	// Id 10, the root decorator ticked by Tick3. Its result decides whether the rest of the tree
	// runs this tick.
	case 10: // HasTarget
	{
			if (init)
			{
				if (DIFHasTarget != null)
				{
											if (DIFHasTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (DIFSHasTarget != null && DIFSHasTarget(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (DTFHasTarget != null)
			{
				return DTFHasTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if (DTFSHasTarget != null)
			{
				return DTFSHasTarget(sender);
			}
			else if (DTFPHasTarget != null)
			{
				return DTFPHasTarget();
			}
		break;
	}
	// Id 11 follows the same order, using the IsLowAmmo forwards.
	case 11: // IsLowAmmo
	{
			if (init)
			{
				if (DIFIsLowAmmo != null)
				{
											if (DIFIsLowAmmo(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if (DIFSIsLowAmmo != null && DIFSIsLowAmmo(sender) == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			
			if (DTFIsLowAmmo != null)
			{
				return DTFIsLowAmmo(sender, stringParameter, floatParameter, agent, data);
			}
			else if (DTFSIsLowAmmo != null)
			{
				return DTFSIsLowAmmo(sender);
			}
			else if (DTFPIsLowAmmo != null)
			{
				return DTFPIsLowAmmo();
			}
		break;
	}
}

		// Ids without a case, such as 8, and nodes without a tick forward both end here, and the
		// agent's own Tick decides the result.
		BehaveResult result = agent.Tick(sender, init);

		activeID = -1;
		
		return result;
	}

	/// <summary>
	/// Resets one node on the agent. It calls the first non-null reset delegate, in long, short,
	/// property order, and returns. When none is bound, it falls back to agent.Reset and sets
	/// activeID to -1. As in TickAgent, a return through a delegate leaves activeID at this id.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		
		switch (id)
{
	case 1: // RetreatFromTarget
	{
		if (ARFRetreatFromTarget != null)
		{
			ARFRetreatFromTarget(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (ARFSRetreatFromTarget != null)
		{
			ARFSRetreatFromTarget(sender);
			return;
		}
		else if (ARFPRetreatFromTarget != null)
		{
			// A property reset has no inputs of its own, so the setter is always given
			// BehaveResult.Success.
			ARFPRetreatFromTarget(BehaveResult.Success);
			return;
		}
		
		break;
	}
	case 2: // ReloadGun
	{
		if (ARFReloadGun != null)
		{
			ARFReloadGun(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (ARFSReloadGun != null)
		{
			ARFSReloadGun(sender);
			return;
		}
		else if (ARFPReloadGun != null)
		{
			ARFPReloadGun(BehaveResult.Success);
			return;
		}
		
		break;
	}
	case 3: // StrafeAroundTarget
	{
		if (ARFStrafeAroundTarget != null)
		{
			ARFStrafeAroundTarget(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (ARFSStrafeAroundTarget != null)
		{
			ARFSStrafeAroundTarget(sender);
			return;
		}
		else if (ARFPStrafeAroundTarget != null)
		{
			ARFPStrafeAroundTarget(BehaveResult.Success);
			return;
		}
		
		break;
	}
	case 4: // SwitchGun
	{
		if (ARFSwitchGun != null)
		{
			ARFSwitchGun(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (ARFSSwitchGun != null)
		{
			ARFSSwitchGun(sender);
			return;
		}
		else if (ARFPSwitchGun != null)
		{
			ARFPSwitchGun(BehaveResult.Success);
			return;
		}
		
		break;
	}
	case 5: // SearchForTarget
	{
		if (ARFSearchForTarget != null)
		{
			ARFSearchForTarget(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (ARFSSearchForTarget != null)
		{
			ARFSSearchForTarget(sender);
			return;
		}
		else if (ARFPSearchForTarget != null)
		{
			ARFPSearchForTarget(BehaveResult.Success);
			return;
		}
		
		break;
	}
	case 6: // FindClosestEnemy
	{
		if (ARFFindClosestEnemy != null)
		{
			ARFFindClosestEnemy(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (ARFSFindClosestEnemy != null)
		{
			ARFSFindClosestEnemy(sender);
			return;
		}
		else if (ARFPFindClosestEnemy != null)
		{
			ARFPFindClosestEnemy(BehaveResult.Success);
			return;
		}
		
		break;
	}
	case 7: // AdvanceToTarget
	{
		if (ARFAdvanceToTarget != null)
		{
			ARFAdvanceToTarget(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (ARFSAdvanceToTarget != null)
		{
			ARFSAdvanceToTarget(sender);
			return;
		}
		else if (ARFPAdvanceToTarget != null)
		{
			ARFPAdvanceToTarget(BehaveResult.Success);
			return;
		}
		
		break;
	}
	// Id 9 resets the CanRunNewMoveCommand decorator. Reset5 calls it before the sequence under it
	// is reset.
	case 9: // CanRunNewMoveCommand
	{
		if (DRFCanRunNewMoveCommand != null)
		{
			DRFCanRunNewMoveCommand(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (DRFSCanRunNewMoveCommand != null)
		{
			DRFSCanRunNewMoveCommand(sender);
			return;
		}
		else if (DRFPCanRunNewMoveCommand != null)
		{
			DRFPCanRunNewMoveCommand(BehaveResult.Success);
			return;
		}
		
		break;
	}
	// Id 10 resets the HasTarget decorator at the top of every reset chain started by Reset.
	case 10: // HasTarget
	{
		if (DRFHasTarget != null)
		{
			DRFHasTarget(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (DRFSHasTarget != null)
		{
			DRFSHasTarget(sender);
			return;
		}
		else if (DRFPHasTarget != null)
		{
			DRFPHasTarget(BehaveResult.Success);
			return;
		}
		
		break;
	}
	case 11: // IsLowAmmo
	{
		if (DRFIsLowAmmo != null)
		{
			DRFIsLowAmmo(sender, stringParameter, floatParameter, agent, data);
			return;
		}
		else if (DRFSIsLowAmmo != null)
		{
			DRFSIsLowAmmo(sender);
			return;
		}
		else if (DRFPIsLowAmmo != null)
		{
			DRFPIsLowAmmo(BehaveResult.Success);
			return;
		}
		
		break;
	}
}

		// Ids without a case, and nodes with no reset forward, are handed to the agent's own
		// Reset.
		agent.Reset(sender);
		
		activeID = -1;
	}


	/// <summary>
	/// Stores a long-form init delegate for a node. A non-null value clears the short form for the
	/// same id, so TickAgent never sees both. Setting null clears only this form and leaves any
	/// short form in place. A log line is written for every accepted id.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			// Valid actions
			case 1: AIFRetreatFromTarget = init; if (init != null) AIFSRetreatFromTarget = null; Resources.Log("Debug: Registered init forward for action 'RetreatFromTarget'."); break;
			case 2: AIFReloadGun = init; if (init != null) AIFSReloadGun = null; Resources.Log("Debug: Registered init forward for action 'ReloadGun'."); break;
			case 3: AIFStrafeAroundTarget = init; if (init != null) AIFSStrafeAroundTarget = null; Resources.Log("Debug: Registered init forward for action 'StrafeAroundTarget'."); break;
			case 4: AIFSwitchGun = init; if (init != null) AIFSSwitchGun = null; Resources.Log("Debug: Registered init forward for action 'SwitchGun'."); break;
			case 5: AIFSearchForTarget = init; if (init != null) AIFSSearchForTarget = null; Resources.Log("Debug: Registered init forward for action 'SearchForTarget'."); break;
			case 6: AIFFindClosestEnemy = init; if (init != null) AIFSFindClosestEnemy = null; Resources.Log("Debug: Registered init forward for action 'FindClosestEnemy'."); break;
			case 7: AIFAdvanceToTarget = init; if (init != null) AIFSAdvanceToTarget = null; Resources.Log("Debug: Registered init forward for action 'AdvanceToTarget'."); break;

			// Valid decorators

			case 9: DIFCanRunNewMoveCommand = init; if (init != null) DIFSCanRunNewMoveCommand = null; Resources.Log("Debug: Registered init forward for decorator 'CanRunNewMoveCommand'."); break;
			case 10: DIFHasTarget = init; if (init != null) DIFSHasTarget = null; Resources.Log("Debug: Registered init forward for decorator 'HasTarget'."); break;
			case 11: DIFIsLowAmmo = init; if (init != null) DIFSIsLowAmmo = null; Resources.Log("Debug: Registered init forward for decorator 'IsLowAmmo'."); break;

			// Ids outside 1 to 7 and 9 to 11 are not stored. The error message reports what
			// BLBotAI.IsAction and BLBotAI.IsDecorator say about the id.
			default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBotAI.IsAction(id) + ", IsDecorator: " + BLBotAI.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Stores a long-form tick delegate. A non-null value clears both the short and the property
	/// forms for that id, leaving exactly one tick form live.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			// Valid actions
			case 1: ATFRetreatFromTarget = tick; if (tick != null) ATFSRetreatFromTarget = null; if (tick != null) ATFPRetreatFromTarget = null; Resources.Log("Debug: Registered tick forward for action 'RetreatFromTarget'."); break;
			case 2: ATFReloadGun = tick; if (tick != null) ATFSReloadGun = null; if (tick != null) ATFPReloadGun = null; Resources.Log("Debug: Registered tick forward for action 'ReloadGun'."); break;
			case 3: ATFStrafeAroundTarget = tick; if (tick != null) ATFSStrafeAroundTarget = null; if (tick != null) ATFPStrafeAroundTarget = null; Resources.Log("Debug: Registered tick forward for action 'StrafeAroundTarget'."); break;
			case 4: ATFSwitchGun = tick; if (tick != null) ATFSSwitchGun = null; if (tick != null) ATFPSwitchGun = null; Resources.Log("Debug: Registered tick forward for action 'SwitchGun'."); break;
			case 5: ATFSearchForTarget = tick; if (tick != null) ATFSSearchForTarget = null; if (tick != null) ATFPSearchForTarget = null; Resources.Log("Debug: Registered tick forward for action 'SearchForTarget'."); break;
			case 6: ATFFindClosestEnemy = tick; if (tick != null) ATFSFindClosestEnemy = null; if (tick != null) ATFPFindClosestEnemy = null; Resources.Log("Debug: Registered tick forward for action 'FindClosestEnemy'."); break;
			case 7: ATFAdvanceToTarget = tick; if (tick != null) ATFSAdvanceToTarget = null; if (tick != null) ATFPAdvanceToTarget = null; Resources.Log("Debug: Registered tick forward for action 'AdvanceToTarget'."); break;

			// Valid decorators

			case 9: DTFCanRunNewMoveCommand = tick; if (tick != null) DTFSCanRunNewMoveCommand = null; if (tick != null) DTFPCanRunNewMoveCommand = null; Resources.Log("Debug: Registered tick forward for decorator 'CanRunNewMoveCommand'."); break;
			case 10: DTFHasTarget = tick; if (tick != null) DTFSHasTarget = null; if (tick != null) DTFPHasTarget = null; Resources.Log("Debug: Registered tick forward for decorator 'HasTarget'."); break;
			case 11: DTFIsLowAmmo = tick; if (tick != null) DTFSIsLowAmmo = null; if (tick != null) DTFPIsLowAmmo = null; Resources.Log("Debug: Registered tick forward for decorator 'IsLowAmmo'."); break;

			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBotAI.IsAction(id) + ", IsDecorator: " + BLBotAI.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Stores a long-form reset delegate. A non-null value clears the short and property reset
	/// forms for the id.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			// Valid actions
			case 1: ARFRetreatFromTarget = reset; if (reset != null) ARFSRetreatFromTarget = null; if (reset != null) ARFPRetreatFromTarget = null; Resources.Log("Debug: Registered reset forward for action 'RetreatFromTarget'."); break;
			case 2: ARFReloadGun = reset; if (reset != null) ARFSReloadGun = null; if (reset != null) ARFPReloadGun = null; Resources.Log("Debug: Registered reset forward for action 'ReloadGun'."); break;
			case 3: ARFStrafeAroundTarget = reset; if (reset != null) ARFSStrafeAroundTarget = null; if (reset != null) ARFPStrafeAroundTarget = null; Resources.Log("Debug: Registered reset forward for action 'StrafeAroundTarget'."); break;
			case 4: ARFSwitchGun = reset; if (reset != null) ARFSSwitchGun = null; if (reset != null) ARFPSwitchGun = null; Resources.Log("Debug: Registered reset forward for action 'SwitchGun'."); break;
			case 5: ARFSearchForTarget = reset; if (reset != null) ARFSSearchForTarget = null; if (reset != null) ARFPSearchForTarget = null; Resources.Log("Debug: Registered reset forward for action 'SearchForTarget'."); break;
			case 6: ARFFindClosestEnemy = reset; if (reset != null) ARFSFindClosestEnemy = null; if (reset != null) ARFPFindClosestEnemy = null; Resources.Log("Debug: Registered reset forward for action 'FindClosestEnemy'."); break;
			case 7: ARFAdvanceToTarget = reset; if (reset != null) ARFSAdvanceToTarget = null; if (reset != null) ARFPAdvanceToTarget = null; Resources.Log("Debug: Registered reset forward for action 'AdvanceToTarget'."); break;

			// Valid decorators

			case 9: DRFCanRunNewMoveCommand = reset; if (reset != null) DRFSCanRunNewMoveCommand = null; if (reset != null) DRFPCanRunNewMoveCommand = null; Resources.Log("Debug: Registered reset forward for decorator 'CanRunNewMoveCommand'."); break;
			case 10: DRFHasTarget = reset; if (reset != null) DRFSHasTarget = null; if (reset != null) DRFPHasTarget = null; Resources.Log("Debug: Registered reset forward for decorator 'HasTarget'."); break;
			case 11: DRFIsLowAmmo = reset; if (reset != null) DRFSIsLowAmmo = null; if (reset != null) DRFPIsLowAmmo = null; Resources.Log("Debug: Registered reset forward for decorator 'IsLowAmmo'."); break;

			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBotAI.IsAction(id) + ", IsDecorator: " + BLBotAI.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Short-form counterpart of the init setter. A non-null value clears the long form, so the
	/// TickForwardShort cast in the constructor decides which of the two fields is used.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			// Valid actions
			case 1: AIFSRetreatFromTarget = init; if (init != null) AIFRetreatFromTarget = null; Resources.Log("Debug: Registered init forward for action 'RetreatFromTarget'."); break;
			case 2: AIFSReloadGun = init; if (init != null) AIFReloadGun = null; Resources.Log("Debug: Registered init forward for action 'ReloadGun'."); break;
			case 3: AIFSStrafeAroundTarget = init; if (init != null) AIFStrafeAroundTarget = null; Resources.Log("Debug: Registered init forward for action 'StrafeAroundTarget'."); break;
			case 4: AIFSSwitchGun = init; if (init != null) AIFSwitchGun = null; Resources.Log("Debug: Registered init forward for action 'SwitchGun'."); break;
			case 5: AIFSSearchForTarget = init; if (init != null) AIFSearchForTarget = null; Resources.Log("Debug: Registered init forward for action 'SearchForTarget'."); break;
			case 6: AIFSFindClosestEnemy = init; if (init != null) AIFFindClosestEnemy = null; Resources.Log("Debug: Registered init forward for action 'FindClosestEnemy'."); break;
			case 7: AIFSAdvanceToTarget = init; if (init != null) AIFAdvanceToTarget = null; Resources.Log("Debug: Registered init forward for action 'AdvanceToTarget'."); break;

			// Valid decorators

			case 9: DIFSCanRunNewMoveCommand = init; if (init != null) DIFCanRunNewMoveCommand = null; Resources.Log("Debug: Registered init forward for decorator 'CanRunNewMoveCommand'."); break;
			case 10: DIFSHasTarget = init; if (init != null) DIFHasTarget = null; Resources.Log("Debug: Registered init forward for decorator 'HasTarget'."); break;
			case 11: DIFSIsLowAmmo = init; if (init != null) DIFIsLowAmmo = null; Resources.Log("Debug: Registered init forward for decorator 'IsLowAmmo'."); break;

			default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBotAI.IsAction(id) + ", IsDecorator: " + BLBotAI.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Short-form tick setter. A non-null value clears the long and property forms for the id.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			// Valid actions
			case 1: ATFSRetreatFromTarget = tick; if (tick != null) ATFRetreatFromTarget = null; if (tick != null) ATFPRetreatFromTarget = null; Resources.Log("Debug: Registered tick forward for action 'RetreatFromTarget'."); break;
			case 2: ATFSReloadGun = tick; if (tick != null) ATFReloadGun = null; if (tick != null) ATFPReloadGun = null; Resources.Log("Debug: Registered tick forward for action 'ReloadGun'."); break;
			case 3: ATFSStrafeAroundTarget = tick; if (tick != null) ATFStrafeAroundTarget = null; if (tick != null) ATFPStrafeAroundTarget = null; Resources.Log("Debug: Registered tick forward for action 'StrafeAroundTarget'."); break;
			case 4: ATFSSwitchGun = tick; if (tick != null) ATFSwitchGun = null; if (tick != null) ATFPSwitchGun = null; Resources.Log("Debug: Registered tick forward for action 'SwitchGun'."); break;
			case 5: ATFSSearchForTarget = tick; if (tick != null) ATFSearchForTarget = null; if (tick != null) ATFPSearchForTarget = null; Resources.Log("Debug: Registered tick forward for action 'SearchForTarget'."); break;
			case 6: ATFSFindClosestEnemy = tick; if (tick != null) ATFFindClosestEnemy = null; if (tick != null) ATFPFindClosestEnemy = null; Resources.Log("Debug: Registered tick forward for action 'FindClosestEnemy'."); break;
			case 7: ATFSAdvanceToTarget = tick; if (tick != null) ATFAdvanceToTarget = null; if (tick != null) ATFPAdvanceToTarget = null; Resources.Log("Debug: Registered tick forward for action 'AdvanceToTarget'."); break;

			// Valid decorators

			case 9: DTFSCanRunNewMoveCommand = tick; if (tick != null) DTFCanRunNewMoveCommand = null; if (tick != null) DTFPCanRunNewMoveCommand = null; Resources.Log("Debug: Registered tick forward for decorator 'CanRunNewMoveCommand'."); break;
			case 10: DTFSHasTarget = tick; if (tick != null) DTFHasTarget = null; if (tick != null) DTFPHasTarget = null; Resources.Log("Debug: Registered tick forward for decorator 'HasTarget'."); break;
			case 11: DTFSIsLowAmmo = tick; if (tick != null) DTFIsLowAmmo = null; if (tick != null) DTFPIsLowAmmo = null; Resources.Log("Debug: Registered tick forward for decorator 'IsLowAmmo'."); break;

			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBotAI.IsAction(id) + ", IsDecorator: " + BLBotAI.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Short-form reset setter. A non-null value clears the long and property reset forms for the
	/// id.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			// Valid actions
			case 1: ARFSRetreatFromTarget = reset; if (reset != null) ARFRetreatFromTarget = null; if (reset != null) ARFPRetreatFromTarget = null; Resources.Log("Debug: Registered reset forward for action 'RetreatFromTarget'."); break;
			case 2: ARFSReloadGun = reset; if (reset != null) ARFReloadGun = null; if (reset != null) ARFPReloadGun = null; Resources.Log("Debug: Registered reset forward for action 'ReloadGun'."); break;
			case 3: ARFSStrafeAroundTarget = reset; if (reset != null) ARFStrafeAroundTarget = null; if (reset != null) ARFPStrafeAroundTarget = null; Resources.Log("Debug: Registered reset forward for action 'StrafeAroundTarget'."); break;
			case 4: ARFSSwitchGun = reset; if (reset != null) ARFSwitchGun = null; if (reset != null) ARFPSwitchGun = null; Resources.Log("Debug: Registered reset forward for action 'SwitchGun'."); break;
			case 5: ARFSSearchForTarget = reset; if (reset != null) ARFSearchForTarget = null; if (reset != null) ARFPSearchForTarget = null; Resources.Log("Debug: Registered reset forward for action 'SearchForTarget'."); break;
			case 6: ARFSFindClosestEnemy = reset; if (reset != null) ARFFindClosestEnemy = null; if (reset != null) ARFPFindClosestEnemy = null; Resources.Log("Debug: Registered reset forward for action 'FindClosestEnemy'."); break;
			case 7: ARFSAdvanceToTarget = reset; if (reset != null) ARFAdvanceToTarget = null; if (reset != null) ARFPAdvanceToTarget = null; Resources.Log("Debug: Registered reset forward for action 'AdvanceToTarget'."); break;

			// Valid decorators

			case 9: DRFSCanRunNewMoveCommand = reset; if (reset != null) DRFCanRunNewMoveCommand = null; if (reset != null) DRFPCanRunNewMoveCommand = null; Resources.Log("Debug: Registered reset forward for decorator 'CanRunNewMoveCommand'."); break;
			case 10: DRFSHasTarget = reset; if (reset != null) DRFHasTarget = null; if (reset != null) DRFPHasTarget = null; Resources.Log("Debug: Registered reset forward for decorator 'HasTarget'."); break;
			case 11: DRFSIsLowAmmo = reset; if (reset != null) DRFIsLowAmmo = null; if (reset != null) DRFPIsLowAmmo = null; Resources.Log("Debug: Registered reset forward for decorator 'IsLowAmmo'."); break;

			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBotAI.IsAction(id) + ", IsDecorator: " + BLBotAI.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Property-form tick setter used for getter-based handlers. A non-null value clears the long
	/// and short tick forms. There is no property overload for init.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			// Valid actions
			case 1: ATFPRetreatFromTarget = tick; if (tick != null) ATFRetreatFromTarget = null; if (tick != null) ATFSRetreatFromTarget = null;  Resources.Log("Debug: Registered tick forward for action 'RetreatFromTarget'."); break;
			case 2: ATFPReloadGun = tick; if (tick != null) ATFReloadGun = null; if (tick != null) ATFSReloadGun = null;  Resources.Log("Debug: Registered tick forward for action 'ReloadGun'."); break;
			case 3: ATFPStrafeAroundTarget = tick; if (tick != null) ATFStrafeAroundTarget = null; if (tick != null) ATFSStrafeAroundTarget = null;  Resources.Log("Debug: Registered tick forward for action 'StrafeAroundTarget'."); break;
			case 4: ATFPSwitchGun = tick; if (tick != null) ATFSwitchGun = null; if (tick != null) ATFSSwitchGun = null;  Resources.Log("Debug: Registered tick forward for action 'SwitchGun'."); break;
			case 5: ATFPSearchForTarget = tick; if (tick != null) ATFSearchForTarget = null; if (tick != null) ATFSSearchForTarget = null;  Resources.Log("Debug: Registered tick forward for action 'SearchForTarget'."); break;
			case 6: ATFPFindClosestEnemy = tick; if (tick != null) ATFFindClosestEnemy = null; if (tick != null) ATFSFindClosestEnemy = null;  Resources.Log("Debug: Registered tick forward for action 'FindClosestEnemy'."); break;
			case 7: ATFPAdvanceToTarget = tick; if (tick != null) ATFAdvanceToTarget = null; if (tick != null) ATFSAdvanceToTarget = null;  Resources.Log("Debug: Registered tick forward for action 'AdvanceToTarget'."); break;

			// Valid decorators

			case 9: DTFPCanRunNewMoveCommand = tick; if (tick != null) DTFCanRunNewMoveCommand = null; if (tick != null) DTFSCanRunNewMoveCommand = null;  Resources.Log("Debug: Registered tick forward for decorator 'CanRunNewMoveCommand'."); break;
			case 10: DTFPHasTarget = tick; if (tick != null) DTFHasTarget = null; if (tick != null) DTFSHasTarget = null;  Resources.Log("Debug: Registered tick forward for decorator 'HasTarget'."); break;
			case 11: DTFPIsLowAmmo = tick; if (tick != null) DTFIsLowAmmo = null; if (tick != null) DTFSIsLowAmmo = null;  Resources.Log("Debug: Registered tick forward for decorator 'IsLowAmmo'."); break;

			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBotAI.IsAction(id) + ", IsDecorator: " + BLBotAI.IsDecorator(id) + "."); break;
		}
	}

	

	/// <summary>
	/// Property-form reset setter used for setter-based handlers. A non-null value clears the long
	/// and short reset forms for the id.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			// Valid actions
			case 1: ARFPRetreatFromTarget = reset; if (reset != null) ARFRetreatFromTarget = null; if (reset != null) ARFSRetreatFromTarget = null;  Resources.Log("Debug: Registered reset forward for action 'RetreatFromTarget'."); break;
			case 2: ARFPReloadGun = reset; if (reset != null) ARFReloadGun = null; if (reset != null) ARFSReloadGun = null;  Resources.Log("Debug: Registered reset forward for action 'ReloadGun'."); break;
			case 3: ARFPStrafeAroundTarget = reset; if (reset != null) ARFStrafeAroundTarget = null; if (reset != null) ARFSStrafeAroundTarget = null;  Resources.Log("Debug: Registered reset forward for action 'StrafeAroundTarget'."); break;
			case 4: ARFPSwitchGun = reset; if (reset != null) ARFSwitchGun = null; if (reset != null) ARFSSwitchGun = null;  Resources.Log("Debug: Registered reset forward for action 'SwitchGun'."); break;
			case 5: ARFPSearchForTarget = reset; if (reset != null) ARFSearchForTarget = null; if (reset != null) ARFSSearchForTarget = null;  Resources.Log("Debug: Registered reset forward for action 'SearchForTarget'."); break;
			case 6: ARFPFindClosestEnemy = reset; if (reset != null) ARFFindClosestEnemy = null; if (reset != null) ARFSFindClosestEnemy = null;  Resources.Log("Debug: Registered reset forward for action 'FindClosestEnemy'."); break;
			case 7: ARFPAdvanceToTarget = reset; if (reset != null) ARFAdvanceToTarget = null; if (reset != null) ARFSAdvanceToTarget = null;  Resources.Log("Debug: Registered reset forward for action 'AdvanceToTarget'."); break;

			// Valid decorators

			case 9: DRFPCanRunNewMoveCommand = reset; if (reset != null) DRFCanRunNewMoveCommand = null; if (reset != null) DRFSCanRunNewMoveCommand = null;  Resources.Log("Debug: Registered reset forward for decorator 'CanRunNewMoveCommand'."); break;
			case 10: DRFPHasTarget = reset; if (reset != null) DRFHasTarget = null; if (reset != null) DRFSHasTarget = null;  Resources.Log("Debug: Registered reset forward for decorator 'HasTarget'."); break;
			case 11: DRFPIsLowAmmo = reset; if (reset != null) DRFIsLowAmmo = null; if (reset != null) DRFSIsLowAmmo = null;  Resources.Log("Debug: Registered reset forward for decorator 'IsLowAmmo'."); break;

			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBotAI.IsAction(id) + ", IsDecorator: " + BLBotAI.IsDecorator(id) + "."); break;
		}
	}
}
