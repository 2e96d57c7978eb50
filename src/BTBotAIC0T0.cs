/*
 * Runs one fixed bot behaviour tree and routes each of its action and decorator ids to handlers
 * found on the agent. The agent constructor reflects over the agent once and stores init, tick and
 * reset delegates through the Set*Forward overloads. Each Tick walks the root parallel down
 * through a decorator, a selector, a reference tree and leaves. Every leaf and decorator calls
 * TickAgent on the sender, which invokes the stored delegate or falls back to the agent's own
 * Tick. Per-component flags and an index carry Running state between ticks, and the Reset methods
 * return them to first-tick values.
 */
using Behave.Runtime;

/// <summary>
/// Tree with ten bindable ids: 1 to 7 for actions and 9 to 11 for decorators. It has eight
/// components numbered 0 to 7. Root parallel 2 holds decorator 0, leaf 6, reference tree 1 and leaf
/// 7, and decorator 0 guards selector 3, which tries leaf 5 then leaf 4. Leaves 5, 4, 6 and 7 tick
/// action ids 2, 4, 6 and 5, and component 0 ticks decorator id 11. The other ids are bound and
/// dispatched by TickAgent, but no component method here passes them.
/// </summary>
public class BTBotAIC0T0: Behave.Runtime.Tree
{
		
	/// <summary>
	/// Only logs a loading message. There is no debug registration, no Init call and no forward
	/// binding, so m_DidRegisterDebug stays false and every id reaches the agent fallback in
	/// TickAgent and ResetAgent. The field initializers still run, so ref1 is created just as with
	/// the other constructor.
	/// </summary>
	public BTBotAIC0T0()
	{
		Resources.Log("AngryAnt Behave version 1.2 loading behaviour tree...");
	}
	
	/// <summary>
	/// Registers for debugging, runs Init, then searches the agent's runtime type for handlers for
	/// each of the ten ids. The order of preference is a method taking the full parameter list,
	/// then one taking only the Tree, then, for tick and reset only, a BehaveResult property with
	/// the plain name. Whatever is found is wrapped in a delegate bound to this agent instance and
	/// stored through the matching Set*Forward overload. Reflection therefore runs once here
	/// instead of on every tick.
	/// </summary>
	public BTBotAIC0T0( Behave.Runtime.IAgent agent )
	{
		Resources.Log("AngryAnt Behave version 1.2 loading behaviour tree...");
		
		Behave.Runtime.Debugging.Register(this, agent);
		// This flag is what lets SetActiveComponent send Debugging.Update calls. The parameterless
		// constructor leaves it false, so trees built that way never send updates.
		m_DidRegisterDebug = true;
		
		// Init runs even when agent is null, because the null check comes only after it.
		Init( agent );
		
		// With no agent there is nothing to reflect over, so no forward is bound and each id later
		// uses the agent fallback in TickAgent and ResetAgent.
		if(agent == null)
			return;
		
		// The concrete runtime type is used rather than IAgent, so handler methods and properties
		// only need to be public members of the agent's class, not of the interface.
		System.Type agentType = ((object)agent).GetType();
		// Public instance members only: static or non-public handlers are not found by any lookup
		// below.
		System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod;
		
		System.Reflection.MethodInfo initInfo, tickInfo, resetInfo;
		System.Reflection.PropertyInfo propertyInfo;
		// These five flags record which delegate shape each found member needs, and all ten blocks
		// share them. callShort marks a one-parameter init, callGetSetShort a one-parameter tick
		// and callPropGetSetShort a one-parameter reset. getSet marks a property getter used as
		// tick, and getSetShort a property setter used as reset.
		bool getSet=false;
		bool getSetShort=false;
		bool callShort=false;
		bool callGetSetShort=false;
		bool callPropGetSetShort=false;
		
		// RetreatFromTargetAction
		initInfo = agentType.GetMethod("InitRetreatFromTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// The full form is tried first, matched on exact parameter types (Tree, string, float,
		// IAgent, object). The name is the prefix Init, Tick or Reset followed by the component
		// name, for example TickRetreatFromTargetAction. GetMethod returns null when no overload
		// has exactly these types.
		tickInfo = agentType.GetMethod("TickRetreatFromTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetRetreatFromTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// A method with the right name and parameters but the wrong return type is dropped here:
		// init and tick need BehaveResult, reset needs void. This keeps CreateDelegate from being
		// handed a method whose signature differs from the delegate type, which would make it
		// throw.
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		// The Tree-only overload is tried only when no usable full-form init exists. callShort is
		// assigned only inside this branch, which is why the flags must be cleared between blocks.
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitRetreatFromTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		// Same fallback for tick. callGetSetShort marks that the found method takes only the Tree
		// and must be wrapped as TickForwardShort.
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickRetreatFromTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		// Same fallback for reset. callPropGetSetShort marks a Tree-only reset that must be
		// wrapped as ResetForwardShort.
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetRetreatFromTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		// The Tree-only results get the same return-type check. Each dropped method also clears
		// its flag, so no flag claims a shape for a member that is not bound.
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		// The last choice is a public, non-indexed property with the plain component name and type
		// BehaveResult. It only fills gaps left by the method lookups: its getter serves as tick
		// and its setter as reset. There is no property form for init.
		propertyInfo = agentType.GetProperty("RetreatFromTargetAction", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			// Example: an agent exposing only a BehaveResult property RetreatFromTargetAction gets
			// its getter bound as a no-argument TickForwardProperty for id 1. getSet then steers
			// the binding below to that delegate type.
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			// GetSetMethod returns null when the property has no public setter. getSetShort is
			// still set, but the null check before binding means no reset forward is registered,
			// and ResetAgent falls back to the agent.
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		// Each delegate type is chosen from the flags so it matches the found member's parameters.
		// The first argument of every Set call, here 1, is the id that TickAgent and ResetAgent
		// switch on.
		if(initInfo!=null){
			if(callShort)
				SetInitForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		// getSet is tested first because it is only true when both method lookups failed. Each
		// branch therefore matches exactly one of the three ways tickInfo could have been found.
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(1, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		// Reset binding mirrors tick: setter first, then Tree-only method, else full method. The
		// setter's delegate takes a BehaveResult, which ResetAgent supplies as Success.
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(1, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(1, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(1, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		// Clearing is required before the next block. For instance, callShort is only assigned
		// when the full-form init is missing. Without this, a true value left over from
		// RetreatFromTarget would make the ReloadGun block wrap a five-parameter
		// InitReloadGunAction as TickForwardShort, and CreateDelegate would throw inside the
		// constructor.
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// ReloadGunAction
		initInfo = agentType.GetMethod("InitReloadGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// ReloadGun handlers bind to id 2, which leaf component 5 ticks as the first choice of
		// selector 3.
		tickInfo = agentType.GetMethod("TickReloadGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetReloadGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitReloadGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickReloadGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetReloadGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("ReloadGunAction", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(2, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(2, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(2, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(2, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(2, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(2, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(2, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(2, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// StrafeAroundTargetAction
		initInfo = agentType.GetMethod("InitStrafeAroundTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// StrafeAroundTarget handlers bind to id 3. None of this tree's own component methods
		// passes id 3, so they run only when TickAgent or ResetAgent is called with 3 from
		// elsewhere.
		tickInfo = agentType.GetMethod("TickStrafeAroundTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetStrafeAroundTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitStrafeAroundTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickStrafeAroundTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetStrafeAroundTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("StrafeAroundTargetAction", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(3, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(3, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(3, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(3, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(3, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(3, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(3, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(3, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// SwitchGunAction
		initInfo = agentType.GetMethod("InitSwitchGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// SwitchGun handlers bind to id 4, which leaf component 4 ticks after leaf 5 has failed in
		// selector 3.
		tickInfo = agentType.GetMethod("TickSwitchGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetSwitchGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitSwitchGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickSwitchGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetSwitchGunAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("SwitchGunAction", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(4, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(4, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(4, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(4, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(4, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(4, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(4, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(4, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// SearchForTargetAction
		initInfo = agentType.GetMethod("InitSearchForTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// SearchForTarget handlers bind to id 5, which leaf component 7 ticks as one of the four
		// children of root parallel 2.
		tickInfo = agentType.GetMethod("TickSearchForTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetSearchForTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitSearchForTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickSearchForTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetSearchForTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("SearchForTargetAction", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(5, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(5, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(5, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(5, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(5, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(5, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(5, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(5, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// FindClosestEnemyAction
		initInfo = agentType.GetMethod("InitFindClosestEnemyAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// FindClosestEnemy handlers bind to id 6, which leaf component 6 ticks in root parallel 2.
		tickInfo = agentType.GetMethod("TickFindClosestEnemyAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetFindClosestEnemyAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitFindClosestEnemyAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickFindClosestEnemyAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetFindClosestEnemyAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("FindClosestEnemyAction", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(6, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(6, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(6, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(6, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(6, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(6, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(6, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(6, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// AdvanceToTargetAction
		initInfo = agentType.GetMethod("InitAdvanceToTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// AdvanceToTarget handlers bind to id 7. This is another id that only TickAgent and
		// ResetAgent dispatch; no component of this tree passes it.
		tickInfo = agentType.GetMethod("TickAdvanceToTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetAdvanceToTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitAdvanceToTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickAdvanceToTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetAdvanceToTargetAction", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("AdvanceToTargetAction", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(7, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(7, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(7, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(7, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(7, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(7, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(7, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(7, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// CanRunNewMoveCommandDecorator
		initInfo = agentType.GetMethod("InitCanRunNewMoveCommandDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// Decorator handlers use the same lookup and delegate types as actions, and the ids
		// continue at 9. Id 8 has no case in TickAgent, ResetAgent or any Set*Forward overload, so
		// registering it logs an error and ticking it goes straight to the agent fallback.
		tickInfo = agentType.GetMethod("TickCanRunNewMoveCommandDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetCanRunNewMoveCommandDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitCanRunNewMoveCommandDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickCanRunNewMoveCommandDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetCanRunNewMoveCommandDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("CanRunNewMoveCommandDecorator", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(9, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(9, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(9, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(9, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(9, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(9, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(9, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(9, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// HasTargetDecorator
		initInfo = agentType.GetMethod("InitHasTargetDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// HasTarget handlers bind to decorator id 10, which no component of this tree passes.
		tickInfo = agentType.GetMethod("TickHasTargetDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetHasTargetDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitHasTargetDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickHasTargetDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetHasTargetDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("HasTargetDecorator", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(10, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(10, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(10, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(10, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(10, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(10, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(10, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(10, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
		
		getSet=false;
		getSetShort=false;
		callShort=false;
		callGetSetShort=false;
		callPropGetSetShort=false;
		
		// IsLowAmmoDecorator
		initInfo = agentType.GetMethod("InitIsLowAmmoDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		// IsLowAmmo handlers bind to decorator id 11, which component 0 ticks to decide whether
		// selector 3 runs.
		tickInfo = agentType.GetMethod("TickIsLowAmmoDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		resetInfo = agentType.GetMethod("ResetIsLowAmmoDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			initInfo=null;
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			tickInfo=null;
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void))
			resetInfo=null;
		
		if(initInfo==null){
			initInfo = agentType.GetMethod("InitIsLowAmmoDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callShort = (initInfo!=null);
		}
		if(tickInfo==null){
			tickInfo = agentType.GetMethod("TickIsLowAmmoDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callGetSetShort = (tickInfo!=null);
		}
		if(resetInfo==null){
			resetInfo = agentType.GetMethod("ResetIsLowAmmoDecorator", flags, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
			callPropGetSetShort = (resetInfo!=null);
		}
		
		if(initInfo!=null && initInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			initInfo=null;
			callShort=false;
		}
		if(tickInfo!=null && tickInfo.ReturnType!=typeof(Behave.Runtime.BehaveResult)){
			tickInfo=null;
			callGetSetShort=false;
		}
		if(resetInfo!=null && resetInfo.ReturnType!=typeof(void)){
			resetInfo=null;
			callPropGetSetShort=false;
		}
		
		propertyInfo = agentType.GetProperty("IsLowAmmoDecorator", flags, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
		if(propertyInfo != null){
			if(tickInfo == null){
				tickInfo = propertyInfo.GetGetMethod();
				getSet = true;
			}
			if(resetInfo == null){
				resetInfo = propertyInfo.GetSetMethod();
				getSetShort = true;
			}
		}
		
		if(initInfo!=null){
			if(callShort)
				SetInitForward(11, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, initInfo));
			else
				SetInitForward(11, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, initInfo));
		}
		if(tickInfo!=null){
			if(getSet)
				SetTickForward(11, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), agent, tickInfo));
			else if(callGetSetShort)
				SetTickForward(11, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), agent, tickInfo));
			else
				SetTickForward(11, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), agent, tickInfo));
		}
		if(resetInfo!=null){
			if(getSetShort)
				SetResetForward(11, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, resetInfo));
			else if(callPropGetSetShort)
				SetResetForward(11, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), agent, resetInfo));
			else
				SetResetForward(11, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), agent, resetInfo));
		}
	}
	
	
	/// <summary>
	/// Component currently being entered, or -1 when none. Each TickN sets it on entry and nothing
	/// sets it back on return. So after a pass that enters Tick7 and stays Running, it reads 7;
	/// Reset returns it to -1.
	/// </summary>
	int activeComponent = -1;
	/// <summary>
	/// Id given to the latest TickAgent or ResetAgent call. It goes back to -1 only after the agent
	/// fallback, because the delegate branches return before that line.
	/// </summary>
	int activeID = -1;
	/// <summary>
	/// Both start as and are reset to Unknown. The LastTicked* setters cast raw int ids into these
	/// enums, and C# accepts any int in such a cast, so an id with no named member is kept as is.
	/// </summary>
	BLBotAI.ActionType lastTickedAction = BLBotAI.ActionType.Unknown;
	BLBotAI.DecoratorType lastTickedDecorator = BLBotAI.DecoratorType.Unknown;
	
	/// <summary>
	/// Stamped from Resources.Time at the start of every Tick, before any child runs, so it records
	/// the attempt even when the tick throws.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Shared by both LastTicked* setters, so it holds whichever kind was written last. When this
	/// tree is its own sender, it reads 11 after Tick0 and 2 after Tick5.
	/// </summary>
	private int lastTicked;
	
	/// <summary>
	/// Context copied from the sender for one Tick; it is set back to Unknown when the tick returns
	/// normally.
	/// </summary>
	private BLBotAI.ContextType activeContext;
	private bool m_DidRegisterDebug;
	
	/// <summary>
	/// Asset-side counterpart of activeComponent, null while activeComponent is -1.
	/// ActiveAssetComponent exposes it.
	/// </summary>
	private Behave.Assets.Component m_ActiveAssetComponent;
	/// <summary>
	/// Holds ref1 only while component 1 is active, and null for every other component.
	/// </summary>
	private Behave.Runtime.Tree m_ActiveReferenceTree;
	
	/// <summary>
	/// True when the next tick of decorator 11 should count as its first, so TickAgent runs its
	/// init forward. Tick0 clears it while the guarded branch is Running, and Reset0 sets it again.
	/// </summary>
	private bool init0=true;
	/// <summary>
	/// Subtree ticked by component 1. The field initializer creates it with each instance, so both
	/// constructors get one. It is reset through Reset1 but never replaced.
	/// </summary>
	private Behave.Runtime.Tree ref1=new BTBotAIC0T2();
	/// <summary>
	/// Done flags for the four children of parallel 2, in its tick order: comp2_0 is component 0,
	/// comp2_1 component 6, comp2_2 component 1 and comp2_3 component 7. A child whose flag is set
	/// is not ticked again until Reset2 clears all four.
	/// </summary>
	private bool comp2_0;
	private bool comp2_1;
	private bool comp2_2;
	private bool comp2_3;
	/// <summary>
	/// Position in selector 3: 0 runs component 5, 1 runs component 4, and 2 or more means both
	/// have failed.
	/// </summary>
	private int idx3=0;
	/// <summary>
	/// First-tick flags for leaves 4 to 7, passed as init to TickAgent. Each stays false while its
	/// leaf is Running and returns to true when the leaf finishes or is reset.
	/// </summary>
	private bool init4=true;
	private bool init5=true;
	private bool init6=true;
	private bool init7=true;
	
	// forwards:
	private Behave.Runtime.TickForward AIFRetreatFromTarget;
	/// <summary>
	/// Init delegates, one pair per id in full and Tree-only form. SetInitForward keeps at most one
	/// of a pair non-null, and TickAgent calls it only when init is true.
	/// </summary>
	private Behave.Runtime.TickForwardShort AIFSRetreatFromTarget;
	private Behave.Runtime.TickForward AIFReloadGun;
	private Behave.Runtime.TickForwardShort AIFSReloadGun;
	private Behave.Runtime.TickForward AIFStrafeAroundTarget;
	private Behave.Runtime.TickForwardShort AIFSStrafeAroundTarget;
	private Behave.Runtime.TickForward AIFSwitchGun;
	private Behave.Runtime.TickForwardShort AIFSSwitchGun;
	private Behave.Runtime.TickForward AIFSearchForTarget;
	private Behave.Runtime.TickForwardShort AIFSSearchForTarget;
	private Behave.Runtime.TickForward AIFFindClosestEnemy;
	private Behave.Runtime.TickForwardShort AIFSFindClosestEnemy;
	private Behave.Runtime.TickForward AIFAdvanceToTarget;
	private Behave.Runtime.TickForwardShort AIFSAdvanceToTarget;
	private Behave.Runtime.TickForward DIFCanRunNewMoveCommand;
	private Behave.Runtime.TickForwardShort DIFSCanRunNewMoveCommand;
	private Behave.Runtime.TickForward DIFHasTarget;
	private Behave.Runtime.TickForwardShort DIFSHasTarget;
	private Behave.Runtime.TickForward DIFIsLowAmmo;
	private Behave.Runtime.TickForwardShort DIFSIsLowAmmo;
	
	/// <summary>
	/// Tick delegates in three shapes per id: full, Tree-only and no-argument property getter.
	/// Setting one non-null through SetTickForward clears the other two, and TickAgent tries them
	/// in that order.
	/// </summary>
	private Behave.Runtime.TickForward ATFRetreatFromTarget;
	private Behave.Runtime.TickForwardShort ATFSRetreatFromTarget;
	private Behave.Runtime.TickForwardProperty ATFPRetreatFromTarget;
	private Behave.Runtime.TickForward ATFReloadGun;
	private Behave.Runtime.TickForwardShort ATFSReloadGun;
	private Behave.Runtime.TickForwardProperty ATFPReloadGun;
	private Behave.Runtime.TickForward ATFStrafeAroundTarget;
	private Behave.Runtime.TickForwardShort ATFSStrafeAroundTarget;
	private Behave.Runtime.TickForwardProperty ATFPStrafeAroundTarget;
	private Behave.Runtime.TickForward ATFSwitchGun;
	private Behave.Runtime.TickForwardShort ATFSSwitchGun;
	private Behave.Runtime.TickForwardProperty ATFPSwitchGun;
	private Behave.Runtime.TickForward ATFSearchForTarget;
	private Behave.Runtime.TickForwardShort ATFSSearchForTarget;
	private Behave.Runtime.TickForwardProperty ATFPSearchForTarget;
	private Behave.Runtime.TickForward ATFFindClosestEnemy;
	private Behave.Runtime.TickForwardShort ATFSFindClosestEnemy;
	private Behave.Runtime.TickForwardProperty ATFPFindClosestEnemy;
	private Behave.Runtime.TickForward ATFAdvanceToTarget;
	private Behave.Runtime.TickForwardShort ATFSAdvanceToTarget;
	private Behave.Runtime.TickForwardProperty ATFPAdvanceToTarget;
	private Behave.Runtime.TickForward DTFCanRunNewMoveCommand;
	private Behave.Runtime.TickForwardShort DTFSCanRunNewMoveCommand;
	private Behave.Runtime.TickForwardProperty DTFPCanRunNewMoveCommand;
	private Behave.Runtime.TickForward DTFHasTarget;
	private Behave.Runtime.TickForwardShort DTFSHasTarget;
	private Behave.Runtime.TickForwardProperty DTFPHasTarget;
	private Behave.Runtime.TickForward DTFIsLowAmmo;
	private Behave.Runtime.TickForwardShort DTFSIsLowAmmo;
	private Behave.Runtime.TickForwardProperty DTFPIsLowAmmo;
	
	/// <summary>
	/// Reset delegates in the same three shapes. The property shape is a setter, which ResetAgent
	/// calls with BehaveResult.Success.
	/// </summary>
	private Behave.Runtime.ResetForward ARFRetreatFromTarget;
	private Behave.Runtime.ResetForwardShort ARFSRetreatFromTarget;
	private Behave.Runtime.ResetForwardProperty ARFPRetreatFromTarget;
	private Behave.Runtime.ResetForward ARFReloadGun;
	private Behave.Runtime.ResetForwardShort ARFSReloadGun;
	private Behave.Runtime.ResetForwardProperty ARFPReloadGun;
	private Behave.Runtime.ResetForward ARFStrafeAroundTarget;
	private Behave.Runtime.ResetForwardShort ARFSStrafeAroundTarget;
	private Behave.Runtime.ResetForwardProperty ARFPStrafeAroundTarget;
	private Behave.Runtime.ResetForward ARFSwitchGun;
	private Behave.Runtime.ResetForwardShort ARFSSwitchGun;
	private Behave.Runtime.ResetForwardProperty ARFPSwitchGun;
	private Behave.Runtime.ResetForward ARFSearchForTarget;
	private Behave.Runtime.ResetForwardShort ARFSSearchForTarget;
	private Behave.Runtime.ResetForwardProperty ARFPSearchForTarget;
	private Behave.Runtime.ResetForward ARFFindClosestEnemy;
	private Behave.Runtime.ResetForwardShort ARFSFindClosestEnemy;
	private Behave.Runtime.ResetForwardProperty ARFPFindClosestEnemy;
	private Behave.Runtime.ResetForward ARFAdvanceToTarget;
	private Behave.Runtime.ResetForwardShort ARFSAdvanceToTarget;
	private Behave.Runtime.ResetForwardProperty ARFPAdvanceToTarget;
	private Behave.Runtime.ResetForward DRFCanRunNewMoveCommand;
	private Behave.Runtime.ResetForwardShort DRFSCanRunNewMoveCommand;
	private Behave.Runtime.ResetForwardProperty DRFPCanRunNewMoveCommand;
	private Behave.Runtime.ResetForward DRFHasTarget;
	private Behave.Runtime.ResetForwardShort DRFSHasTarget;
	private Behave.Runtime.ResetForwardProperty DRFPHasTarget;
	private Behave.Runtime.ResetForward DRFIsLowAmmo;
	private Behave.Runtime.ResetForwardShort DRFSIsLowAmmo;
	private Behave.Runtime.ResetForwardProperty DRFPIsLowAmmo;
	
	/// <summary>
	/// Unregisters from the debugger when the garbage collector finalizes the tree. This happens on
	/// the finalizer thread at no fixed time, for trees built by either constructor.
	/// </summary>
	~BTBotAIC0T0()
	{
		Behave.Runtime.Debugging.Unregister(this);
	}
	
	/// <summary>
	/// Returns the sender's context captured for the current tick, as an int.
	/// </summary>
	public override int ActiveContext
	{
		get{return (int)activeContext;}
	}
	
	/// <summary>
	/// Fixed at 1 for every instance.
	/// </summary>
	public override float Frequency
	{
		get{return 1;}
	}
	
	public override  int ActiveID
	{
		get{return activeID;}
	}
	
	public override  int LastTicked
	{
		get{return lastTicked;}
	}
	
	/// <summary>
	/// Writing updates both the typed field and lastTicked, which is how LastTicked reports the
	/// most recent action or decorator id.
	/// </summary>
	public override  int LastTickedAction
	{
		get{return (int) lastTickedAction;}
		set{
			lastTickedAction = (BLBotAI.ActionType) value;
			lastTicked = (int) lastTickedAction;
		}
	}
	
	/// <summary>
	/// Same double write as LastTickedAction, so a decorator write replaces an earlier action id in
	/// LastTicked.
	/// </summary>
	public override  int LastTickedDecorator
	{
		get{return (int) lastTickedDecorator;}
		set{
			lastTickedDecorator = (BLBotAI.DecoratorType) value;
			lastTicked = (int) lastTickedDecorator;
		}
	}
	
	public override  float LastTickTime
	{
		get{return lastTickTime;}
	}
	
	/// <summary>
	/// Fixed tree name, also returned by ToString so logs and debugger lists show it.
	/// </summary>
	public override string Name
	{
		get{return "BotGenericCollection.DeathmatchTree";}
	}
	
	public override string ToString()
	{
		return Name;
	}
	
	public override int ActiveComponent
	{
		get{return activeComponent;}
	}
	
	public override bool DebugAvailable
	{
		get{return true;}
	}
	
	/// <summary>
	/// Built by BLBotAI.TreeAssetData on every read; nothing is cached here. SetActiveComponent
	/// reads it on each component entry and casts the result to Behave.Assets.Tree, so it must be
	/// one.
	/// </summary>
	public override System.Object AssetData
	{
		get{return (BLBotAI.TreeAssetData(0,0,this));}
	}
		
	public override System.Object ActiveAssetComponent
	{
		get{return (m_ActiveAssetComponent);}
	}
	
	public override System.Object ActiveReferenceTree
	{
		get{return (m_ActiveReferenceTree); }
	}
	/// <summary>
	/// Records which component is being entered and updates what the debugger sees. For example, id
	/// 1 stores 1, takes asset entry 1 and points m_ActiveReferenceTree at ref1. Id 3 stores 3,
	/// takes asset entry 3 and clears the reference tree. Id -1 clears both.
	/// </summary>
	private void SetActiveComponent(int id) {
		activeComponent = id;
		// The id is used directly as the index, so the asset's Components must hold an entry for
		// every id this class passes, 0 through 7.
		m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)AssetData).Components[id];
		switch (id) {
			case 1:
				m_ActiveReferenceTree = ref1;
				break;
			default:
				m_ActiveReferenceTree = null;
				break;
		}
		// Only trees registered by the agent constructor push updates; the parameterless
		// constructor leaves this false.
		if (m_DidRegisterDebug)
			Behave.Runtime.Debugging.Update(this);
	}
	
	/// <summary>
	/// Top-level entry for one pass: records context and time, ticks the root parallel and clears
	/// all state once it completes. Running leaves per-component state in place, so the next call
	/// resumes where this one stopped.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data )
	{
		// sender is dereferenced here, before the try block, so a null sender throws out of Tick
		// rather than being caught below.
		activeContext = (BLBotAI.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;

		try {
			BehaveResult result = Tick2(agent, sender, data);
			// A finished root triggers Reset, which returns every init flag, done flag and the
			// selector index to their start values. Tick2 has already run Reset2 when it reports
			// Success, and Reset runs it again.
			if((result == BehaveResult.Failure) || (result == BehaveResult.Success)) {
				Reset(agent, sender, data);
			}
			// After a normal return, ActiveContext reports Unknown between ticks.
			activeContext = BLBotAI.ContextType.Unknown;
			return result;
		} catch (System.Exception e) {
			Resources.LogError("Tree tick error: " + e);
			Reset(agent, sender, data);
			return BehaveResult.Failure;
		}
	}
	
	/// <summary>
	/// Clears the debug-visible state first, then resets every component through Reset2. It runs
	/// after each finished or failed Tick and, being public, can also be called directly.
	/// </summary>
	public override void Reset( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data )
	{
		SetActiveComponent(-1);
		lastTickedAction = BLBotAI.ActionType.Unknown;
		lastTickedDecorator = BLBotAI.DecoratorType.Unknown;
		// An exception while resetting is written with Resources.Log rather than LogError and
		// swallowed, so Reset never throws. Components after the failing one in Reset2 are then
		// left unreset.
		try
		{
			Reset2(agent, sender, data);
		}
		catch(System.Exception e)
		{
			Resources.Log("Tree reset error: " + e);
		}
	}
	
	
	// Decorator 11 guarding component 3
	private Behave.Runtime.BehaveResult Tick0( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		// Decorator 11 gates selector 3. Decorator Success runs the selector and passes its result
		// up. Decorator Failure skips the selector and reports Success. Decorator Running still
		// ticks the selector but returns Running even when the selector finishes.
		SetActiveComponent(0);
		BehaveResult result0;
		
		// Ticked through the sender's TickAgent, so the forwards used are those registered on the
		// tree passed as sender. The empty string and 0 are the string and float arguments a
		// full-form handler receives.
		result0 = sender.TickAgent( agent, 11, init0, sender, string.Empty, 0, data );
		// Written on the sender, which then sees id 11 as its most recent decorator.
		sender.LastTickedDecorator = 11;
		switch(result0)
		{
		case BehaveResult.Success:
			// The guard passed, so the selector's finished result becomes this component's result
			// after the whole branch is reset.
			switch(Tick3(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset0(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset0(agent, sender, data);
				return BehaveResult.Failure;
			default:
				// Clearing init0 makes the next tick of decorator 11 skip its init forward while
				// the selector is still Running.
				init0 = false;
				return BehaveResult.Running;
			}
		
		// A failed guard counts as success here, and the selector is reset without running. Trace:
		// IsLowAmmo fails on the first tick and Tick0 returns Success. Tick2 marks comp2_0 done,
		// finishes ticking its other three children, then resets and reports Success, and Tick
		// resets the whole tree.
		case BehaveResult.Failure:
			Reset0(agent, sender, data);
			return BehaveResult.Success;
		
		default:
			// The decorator is still Running, and the selector is ticked alongside it in the same
			// pass.
			switch(Tick3(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				// The selector finished while the decorator is still Running. init0 goes back to
				// true and the selector restarts from component 5, so the next tick runs the
				// decorator's init again and retries the branch.
				init0 = true;
				Reset3(agent, sender, data);
				return BehaveResult.Running;
			default:
				init0 = false;
				return BehaveResult.Running;
			}
		}
	}
	/// <summary>
	/// Resets decorator 11 through the sender, then the whole selector branch, so the next Tick0
	/// starts with init.
	/// </summary>
	private void Reset0( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		init0 = true;
		sender.ResetAgent(agent, 11, sender, string.Empty, 0, data);
		Reset3(agent, sender, data);
	}
	
	
	// Reference tree
	private Behave.Runtime.BehaveResult Tick1( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		// Component 1 hands a whole pass to ref1. While it runs, ActiveReferenceTree points at
		// ref1 for the debugger.
		SetActiveComponent(1);
		BehaveResult result1;
		
		
		// The outer sender is passed through rather than this tree. A finished result resets ref1
		// before being returned, and Running is returned as is.
		result1 = ref1.Tick(agent, sender, data);
		if(result1 == BehaveResult.Success)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result1 == BehaveResult.Failure)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// The reset passes the same sender on to ref1.
	/// </summary>
	private void Reset1( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		ref1.Reset( agent, sender, data );
	}
	
	
	// Parallel of components 0, 6, 1 and 7
	private Behave.Runtime.BehaveResult Tick2( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		// Root parallel: each tick runs every child not yet done, in the order 0, 6, 1, 7, and
		// marks a child done when it returns Success or Failure. The check comes only after all
		// four have had their turn this pass.
		SetActiveComponent(2);
		if(!comp2_0)
			comp2_0 = !(Tick0(agent, sender, data) == BehaveResult.Running);
		
		if(!comp2_1)
			comp2_1 = !(Tick6(agent, sender, data) == BehaveResult.Running);
		
		// Component 1 is the reference tree; ref1 finishing marks comp2_2 done just like a leaf.
		if(!comp2_2)
			comp2_2 = !(Tick1(agent, sender, data) == BehaveResult.Running);
		
		if(!comp2_3)
			comp2_3 = !(Tick7(agent, sender, data) == BehaveResult.Running);
		
		// Any one child finishing, whether it succeeded or failed, ends the parallel with Success
		// after all four children are reset; this method never returns Failure. Example: on pass 1
		// all are Running and it returns Running. On pass 2 Tick6 fails, Tick1 and Tick7 still
		// run, then Reset2 and Success.
		if(comp2_0 || comp2_1 || comp2_2 || comp2_3)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		
		return BehaveResult.Running;
	}
	/// <summary>
	/// Clears the done flags and resets the children in the order Tick2 visits them, including
	/// children still Running.
	/// </summary>
	private void Reset2( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		comp2_0 = comp2_1 = comp2_2 = comp2_3 = false;
		Reset0(agent, sender, data);
		Reset6(agent, sender, data);
		Reset1(agent, sender, data);
		Reset7(agent, sender, data);
	}
	
	
	// Selector of components 5 and 4
	private Behave.Runtime.BehaveResult Tick3( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		// Selector over components 5 then 4, moving at most one step per tick. A Failure advances
		// idx3 and returns Running, so the next child starts on the following tick.
		SetActiveComponent(3);
		BehaveResult result3;
		
		switch(idx3)
		{
		case 0:
			// Component 5 ticks action id 2 and is always tried first after a reset.
			result3 = Tick5(agent, sender, data);
			break;
		
		case 1:
			result3 = Tick4(agent, sender, data);
			break;
		
		default:
			// idx3 is set back to 0 whenever it reaches 2, so this branch only catches an index
			// already out of range on entry; it resets and fails.
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		// Trace: on tick 1 component 5 fails, idx3 becomes 1 and the selector returns Running. On
		// tick 2 component 4 fails, idx3 becomes 2, Reset3 sets it back to 0 and the selector
		// fails. Had component 4 succeeded on tick 2, it would be Reset3 and Success.
		if(result3 == BehaveResult.Failure)
		{
			idx3++;
			if(idx3 >= 2)
			{
				Reset3(agent, sender, data);
				return BehaveResult.Failure;
			}
			else
				return BehaveResult.Running;
		}
		else if(result3 == BehaveResult.Success)
		{
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}

		return BehaveResult.Running;
	}
	/// <summary>
	/// Both children are reset whichever one ran, and idx3 points back at component 5.
	/// </summary>
	private void Reset3( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		idx3 = 0;
		Reset5(agent, sender, data);
		Reset4(agent, sender, data);
	}
	
	
	// Leaf_componentId=4
	private Behave.Runtime.BehaveResult Tick4( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		// Leaf for action id 4. The id passed to TickAgent and LastTickedAction is the action id,
		// not the component number.
		SetActiveComponent(4);
		BehaveResult result4;
		
		result4 = sender.TickAgent(agent, 4, init4, sender, string.Empty, 0, data);
		(sender).LastTickedAction = 4;
		// Clearing init4 while Running means only the first tick of a run calls the init forward.
		// A finished result sets it back to true, and Reset4 does the same.
		init4 = result4 != BehaveResult.Running;
		if(result4 == BehaveResult.Success)
		{
			Reset4(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result4 == BehaveResult.Failure)
		{
			Reset4(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Resetting the leaf also tells the sender to reset action 4, so either its reset forward or
	/// the agent fallback runs.
	/// </summary>
	private void Reset4( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		init4=true;
		sender.ResetAgent(agent, 4, sender, string.Empty, 0, data);
	}	
	
	// Leaf_componentId=5
	private Behave.Runtime.BehaveResult Tick5( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		// Leaf for action id 2, tried first by selector 3; it handles init and reset the same way
		// as Tick4.
		SetActiveComponent(5);
		BehaveResult result5;
		
		result5 = sender.TickAgent(agent, 2, init5, sender, string.Empty, 0, data);
		(sender).LastTickedAction = 2;
		init5 = result5 != BehaveResult.Running;
		if(result5 == BehaveResult.Success)
		{
			Reset5(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result5 == BehaveResult.Failure)
		{
			Reset5(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset5( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		init5=true;
		sender.ResetAgent(agent, 2, sender, string.Empty, 0, data);
	}	
	
	// Leaf_componentId=6
	private Behave.Runtime.BehaveResult Tick6( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		// Leaf for action id 6, a direct child of root parallel 2, so its finishing ends the
		// parallel.
		SetActiveComponent(6);
		BehaveResult result6;
		
		result6 = sender.TickAgent(agent, 6, init6, sender, string.Empty, 0, data);
		(sender).LastTickedAction = 6;
		init6 = result6 != BehaveResult.Running;
		if(result6 == BehaveResult.Success)
		{
			Reset6(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result6 == BehaveResult.Failure)
		{
			Reset6(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset6( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		init6=true;
		sender.ResetAgent(agent, 6, sender, string.Empty, 0, data);
	}	
	
	// Leaf_componentId=7
	private Behave.Runtime.BehaveResult Tick7( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		// Leaf for action id 5, the last child Tick2 visits; it handles init and reset the same
		// way as the other leaves.
		SetActiveComponent(7);
		BehaveResult result7;
		
		result7 = sender.TickAgent(agent, 5, init7, sender, string.Empty, 0, data);
		(sender).LastTickedAction = 5;
		init7 = result7 != BehaveResult.Running;
		if(result7 == BehaveResult.Success)
		{
			Reset7(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result7 == BehaveResult.Failure)
		{
			Reset7(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset7( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
		init7=true;
		sender.ResetAgent(agent, 5, sender, string.Empty, 0, data);
	}	
	
	
	
	/// <summary>
	/// Routes one tick for an id to the bound forwards. When init is true, the init forward runs
	/// first, and a Failure from it ends the call with Failure without ticking; any other init
	/// result is ignored. Then the first non-null tick forward, in full, Tree-only or property
	/// shape, gives the result.
	/// </summary>
	public override BehaveResult TickAgent( Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data )
	{
		activeID = id;
		BehaveResult result;
		
		switch(id)
		{
		
		case 1:
			// Full-form init is preferred over Tree-only. With neither bound, init is skipped and
			// only the tick step runs.
			if(init)
			{
				if(AIFRetreatFromTarget != null)
				{
					if(AIFRetreatFromTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( AIFSRetreatFromTarget != null )
				{
					if(AIFSRetreatFromTarget(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			// After any Set*Forward call at most one tick form per id is non-null, so one of these
			// branches applies, or none.
			if(ATFRetreatFromTarget != null)
			{
				return ATFRetreatFromTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if( ATFSRetreatFromTarget != null )
			{
				return ATFSRetreatFromTarget(sender);
			}
			else if( ATFPRetreatFromTarget != null )
			{
				return ATFPRetreatFromTarget();
			}
			// With no tick forward bound, break leaves the switch and the agent's own Tick handles
			// the id with the same init flag.
			break;
		
		case 2:
			if(init)
			{
				if(AIFReloadGun != null)
				{
					if(AIFReloadGun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( AIFSReloadGun != null )
				{
					if(AIFSReloadGun(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(ATFReloadGun != null)
			{
				return ATFReloadGun(sender, stringParameter, floatParameter, agent, data);
			}
			else if( ATFSReloadGun != null )
			{
				return ATFSReloadGun(sender);
			}
			else if( ATFPReloadGun != null )
			{
				return ATFPReloadGun();
			}
			break;
		
		case 3:
			if(init)
			{
				if(AIFStrafeAroundTarget != null)
				{
					if(AIFStrafeAroundTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( AIFSStrafeAroundTarget != null )
				{
					if(AIFSStrafeAroundTarget(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(ATFStrafeAroundTarget != null)
			{
				return ATFStrafeAroundTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if( ATFSStrafeAroundTarget != null )
			{
				return ATFSStrafeAroundTarget(sender);
			}
			else if( ATFPStrafeAroundTarget != null )
			{
				return ATFPStrafeAroundTarget();
			}
			break;
		
		case 4:
			if(init)
			{
				if(AIFSwitchGun != null)
				{
					if(AIFSwitchGun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( AIFSSwitchGun != null )
				{
					if(AIFSSwitchGun(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(ATFSwitchGun != null)
			{
				return ATFSwitchGun(sender, stringParameter, floatParameter, agent, data);
			}
			else if( ATFSSwitchGun != null )
			{
				return ATFSSwitchGun(sender);
			}
			else if( ATFPSwitchGun != null )
			{
				return ATFPSwitchGun();
			}
			break;
		
		case 5:
			if(init)
			{
				if(AIFSearchForTarget != null)
				{
					if(AIFSearchForTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( AIFSSearchForTarget != null )
				{
					if(AIFSSearchForTarget(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(ATFSearchForTarget != null)
			{
				return ATFSearchForTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if( ATFSSearchForTarget != null )
			{
				return ATFSSearchForTarget(sender);
			}
			else if( ATFPSearchForTarget != null )
			{
				return ATFPSearchForTarget();
			}
			break;
		
		case 6:
			if(init)
			{
				if(AIFFindClosestEnemy != null)
				{
					if(AIFFindClosestEnemy(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( AIFSFindClosestEnemy != null )
				{
					if(AIFSFindClosestEnemy(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(ATFFindClosestEnemy != null)
			{
				return ATFFindClosestEnemy(sender, stringParameter, floatParameter, agent, data);
			}
			else if( ATFSFindClosestEnemy != null )
			{
				return ATFSFindClosestEnemy(sender);
			}
			else if( ATFPFindClosestEnemy != null )
			{
				return ATFPFindClosestEnemy();
			}
			break;
		
		case 7:
			if(init)
			{
				if(AIFAdvanceToTarget != null)
				{
					if(AIFAdvanceToTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( AIFSAdvanceToTarget != null )
				{
					if(AIFSAdvanceToTarget(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(ATFAdvanceToTarget != null)
			{
				return ATFAdvanceToTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if( ATFSAdvanceToTarget != null )
			{
				return ATFSAdvanceToTarget(sender);
			}
			else if( ATFPAdvanceToTarget != null )
			{
				return ATFPAdvanceToTarget();
			}
			break;
		
		case 9:
			if(init)
			{
				if(DIFCanRunNewMoveCommand != null)
				{
					if(DIFCanRunNewMoveCommand(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( DIFSCanRunNewMoveCommand != null )
				{
					if(DIFSCanRunNewMoveCommand(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(DTFCanRunNewMoveCommand != null)
			{
				return DTFCanRunNewMoveCommand(sender, stringParameter, floatParameter, agent, data);
			}
			else if( DTFSCanRunNewMoveCommand != null )
			{
				return DTFSCanRunNewMoveCommand(sender);
			}
			else if( DTFPCanRunNewMoveCommand != null )
			{
				return DTFPCanRunNewMoveCommand();
			}
			break;
		
		case 10:
			if(init)
			{
				if(DIFHasTarget != null)
				{
					if(DIFHasTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( DIFSHasTarget != null )
				{
					if(DIFSHasTarget(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(DTFHasTarget != null)
			{
				return DTFHasTarget(sender, stringParameter, floatParameter, agent, data);
			}
			else if( DTFSHasTarget != null )
			{
				return DTFSHasTarget(sender);
			}
			else if( DTFPHasTarget != null )
			{
				return DTFPHasTarget();
			}
			break;
		
		case 11:
			if(init)
			{
				if(DIFIsLowAmmo != null)
				{
					if(DIFIsLowAmmo(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
				else if( DIFSIsLowAmmo != null )
				{
					if(DIFSIsLowAmmo(sender) == BehaveResult.Failure)
						return BehaveResult.Failure;
				}
			}
			if(DTFIsLowAmmo != null)
			{
				return DTFIsLowAmmo(sender, stringParameter, floatParameter, agent, data);
			}
			else if( DTFSIsLowAmmo != null )
			{
				return DTFSIsLowAmmo(sender);
			}
			else if( DTFPIsLowAmmo != null )
			{
				return DTFPIsLowAmmo();
			}
			break;
		}
		// Fallback for an id with no tick forward and for any id without a case, such as 0 or 8.
		// agent.Tick receives the init flag even if an init forward for the id has just run.
		result = agent.Tick(sender, init);
		// Only this path clears activeID; a delegate result returns earlier and leaves the id in
		// place.
		activeID = -1;

		return result;
	}
	
	/// <summary>
	/// Routes a reset for an id: the first bound reset forward, in full, Tree-only or property
	/// shape, is called, otherwise the agent's own Reset. The leaf and decorator reset methods call
	/// this on the sender after every finish.
	/// </summary>
	public override void ResetAgent( Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data )
	{
		activeID = id;
		
		switch(id)
		{
		case 1:
			if(ARFRetreatFromTarget != null)
			{
				ARFRetreatFromTarget(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( ARFSRetreatFromTarget != null )
			{
				ARFSRetreatFromTarget(sender);
				return;
			}
			else if( ARFPRetreatFromTarget != null )
			{
				// A property-shaped reset is the agent property's setter, so resetting writes
				// BehaveResult.Success into that property.
				ARFPRetreatFromTarget(BehaveResult.Success);
				return;
			}
			break;
		case 2:
			if(ARFReloadGun != null)
			{
				ARFReloadGun(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( ARFSReloadGun != null )
			{
				ARFSReloadGun(sender);
				return;
			}
			else if( ARFPReloadGun != null )
			{
				ARFPReloadGun(BehaveResult.Success);
				return;
			}
			break;
		case 3:
			if(ARFStrafeAroundTarget != null)
			{
				ARFStrafeAroundTarget(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( ARFSStrafeAroundTarget != null )
			{
				ARFSStrafeAroundTarget(sender);
				return;
			}
			else if( ARFPStrafeAroundTarget != null )
			{
				ARFPStrafeAroundTarget(BehaveResult.Success);
				return;
			}
			break;
		case 4:
			if(ARFSwitchGun != null)
			{
				ARFSwitchGun(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( ARFSSwitchGun != null )
			{
				ARFSSwitchGun(sender);
				return;
			}
			else if( ARFPSwitchGun != null )
			{
				ARFPSwitchGun(BehaveResult.Success);
				return;
			}
			break;
		case 5:
			if(ARFSearchForTarget != null)
			{
				ARFSearchForTarget(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( ARFSSearchForTarget != null )
			{
				ARFSSearchForTarget(sender);
				return;
			}
			else if( ARFPSearchForTarget != null )
			{
				ARFPSearchForTarget(BehaveResult.Success);
				return;
			}
			break;
		case 6:
			if(ARFFindClosestEnemy != null)
			{
				ARFFindClosestEnemy(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( ARFSFindClosestEnemy != null )
			{
				ARFSFindClosestEnemy(sender);
				return;
			}
			else if( ARFPFindClosestEnemy != null )
			{
				ARFPFindClosestEnemy(BehaveResult.Success);
				return;
			}
			break;
		case 7:
			if(ARFAdvanceToTarget != null)
			{
				ARFAdvanceToTarget(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( ARFSAdvanceToTarget != null )
			{
				ARFSAdvanceToTarget(sender);
				return;
			}
			else if( ARFPAdvanceToTarget != null )
			{
				ARFPAdvanceToTarget(BehaveResult.Success);
				return;
			}
			break;
		case 9:
			if(DRFCanRunNewMoveCommand != null)
			{
				DRFCanRunNewMoveCommand(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( DRFSCanRunNewMoveCommand != null )
			{
				DRFSCanRunNewMoveCommand(sender);
				return;
			}
			else if( DRFPCanRunNewMoveCommand != null )
			{
				DRFPCanRunNewMoveCommand(BehaveResult.Success);
				return;
			}
			break;
		case 10:
			if(DRFHasTarget != null)
			{
				DRFHasTarget(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( DRFSHasTarget != null )
			{
				DRFSHasTarget(sender);
				return;
			}
			else if( DRFPHasTarget != null )
			{
				DRFPHasTarget(BehaveResult.Success);
				return;
			}
			break;
		case 11:
			if(DRFIsLowAmmo != null)
			{
				DRFIsLowAmmo(sender, stringParameter, floatParameter, agent, data);
				return;
			}
			else if( DRFSIsLowAmmo != null )
			{
				DRFSIsLowAmmo(sender);
				return;
			}
			else if( DRFPIsLowAmmo != null )
			{
				DRFPIsLowAmmo(BehaveResult.Success);
				return;
			}
			break;
		}
		// Fallback when no reset forward is bound or the id has no case. As in TickAgent, activeID
		// is cleared only on this path.
		agent.Reset(sender);
		activeID = -1;
	}
	
	
	// Forwards
	#pragma warning disable 0649
	
	// Registration
	
	public override void SetInitForward(int id, Behave.Runtime.TickForward init)
	{
		// Stores a full-form init delegate for an id. A non-null value clears the Tree-only init
		// for the same id, keeping at most one init form bound; null clears only this form and
		// leaves the other. Every registration is logged.
		switch(id)
		{
		
		case 1:
			AIFRetreatFromTarget = init;
			if(init!=null)
				AIFSRetreatFromTarget = null;
			
			Resources.Log("Debug: Registered init forward for action 'RetreatFromTarget'.");
			break;
		
		case 2:
			AIFReloadGun = init;
			if(init!=null)
				AIFSReloadGun = null;
			
			Resources.Log("Debug: Registered init forward for action 'ReloadGun'.");
			break;
		
		case 3:
			AIFStrafeAroundTarget = init;
			if(init!=null)
				AIFSStrafeAroundTarget = null;
			
			Resources.Log("Debug: Registered init forward for action 'StrafeAroundTarget'.");
			break;
		
		case 4:
			AIFSwitchGun = init;
			if(init!=null)
				AIFSSwitchGun = null;
			
			Resources.Log("Debug: Registered init forward for action 'SwitchGun'.");
			break;
		
		case 5:
			AIFSearchForTarget = init;
			if(init!=null)
				AIFSSearchForTarget = null;
			
			Resources.Log("Debug: Registered init forward for action 'SearchForTarget'.");
			break;
		
		case 6:
			AIFFindClosestEnemy = init;
			if(init!=null)
				AIFSFindClosestEnemy = null;
			
			Resources.Log("Debug: Registered init forward for action 'FindClosestEnemy'.");
			break;
		
		case 7:
			AIFAdvanceToTarget = init;
			if(init!=null)
				AIFSAdvanceToTarget = null;
			
			Resources.Log("Debug: Registered init forward for action 'AdvanceToTarget'.");
			break;
		
		case 9:
			DIFCanRunNewMoveCommand = init;
			if(init!=null)
				DIFSCanRunNewMoveCommand = null;
			
			Resources.Log("Debug: Registered init forward for decorator 'CanRunNewMoveCommand'.");
			break;
		
		case 10:
			DIFHasTarget = init;
			if(init!=null)
				DIFSHasTarget = null;
			
			Resources.Log("Debug: Registered init forward for decorator 'HasTarget'.");
			break;
		
		case 11:
			DIFIsLowAmmo = init;
			if(init!=null)
				DIFSIsLowAmmo = null;
			
			Resources.Log("Debug: Registered init forward for decorator 'IsLowAmmo'.");
			break;
		
		// Ids outside 1 to 7 and 9 to 11, including 8, are rejected and nothing is stored. The
		// error log shows what BLBotAI.IsAction and IsDecorator report for the id.
		default:
			Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBotAI.IsAction(id)+", IsDecorator: "+BLBotAI.IsDecorator(id)+".");
			break;
		}
	}
	
	/// <summary>
	/// Stores a full-form tick delegate. A non-null value clears both the Tree-only and property
	/// forms for the id, so TickAgent never has to choose among them.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForward tick)
	{
		switch(id)
		{
		
		case 1:
			ATFRetreatFromTarget = tick;
			if(tick!=null)
				ATFSRetreatFromTarget = null;
			if(tick!=null)
				ATFPRetreatFromTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'RetreatFromTarget'.");
			break;
		
		case 2:
			ATFReloadGun = tick;
			if(tick!=null)
				ATFSReloadGun = null;
			if(tick!=null)
				ATFPReloadGun = null;
			
			Resources.Log("Debug: Registered tick forward for action 'ReloadGun'.");
			break;
		
		case 3:
			ATFStrafeAroundTarget = tick;
			if(tick!=null)
				ATFSStrafeAroundTarget = null;
			if(tick!=null)
				ATFPStrafeAroundTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'StrafeAroundTarget'.");
			break;
		
		case 4:
			ATFSwitchGun = tick;
			if(tick!=null)
				ATFSSwitchGun = null;
			if(tick!=null)
				ATFPSwitchGun = null;
			
			Resources.Log("Debug: Registered tick forward for action 'SwitchGun'.");
			break;
		
		case 5:
			ATFSearchForTarget = tick;
			if(tick!=null)
				ATFSSearchForTarget = null;
			if(tick!=null)
				ATFPSearchForTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'SearchForTarget'.");
			break;
		
		case 6:
			ATFFindClosestEnemy = tick;
			if(tick!=null)
				ATFSFindClosestEnemy = null;
			if(tick!=null)
				ATFPFindClosestEnemy = null;
			
			Resources.Log("Debug: Registered tick forward for action 'FindClosestEnemy'.");
			break;
		
		case 7:
			ATFAdvanceToTarget = tick;
			if(tick!=null)
				ATFSAdvanceToTarget = null;
			if(tick!=null)
				ATFPAdvanceToTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'AdvanceToTarget'.");
			break;
		
		case 9:
			DTFCanRunNewMoveCommand = tick;
			if(tick!=null)
				DTFSCanRunNewMoveCommand = null;
			if(tick!=null)
				DTFPCanRunNewMoveCommand = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'CanRunNewMoveCommand'.");
			break;
		
		case 10:
			DTFHasTarget = tick;
			if(tick!=null)
				DTFSHasTarget = null;
			if(tick!=null)
				DTFPHasTarget = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'HasTarget'.");
			break;
		
		case 11:
			DTFIsLowAmmo = tick;
			if(tick!=null)
				DTFSIsLowAmmo = null;
			if(tick!=null)
				DTFPIsLowAmmo = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'IsLowAmmo'.");
			break;
		
		default:
			Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBotAI.IsAction(id)+", IsDecorator: "+BLBotAI.IsDecorator(id)+".");
			break;
		}
	}
	
	/// <summary>
	/// Full-form reset, with the same clearing rule as the tick overload: a non-null value drops
	/// the Tree-only and property resets for the id.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset)
	{
		switch(id)
		{
		
		case 1:
			ARFRetreatFromTarget = reset;
			if(reset!=null)
				ARFSRetreatFromTarget = null;
			if(reset!=null)
				ARFPRetreatFromTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'RetreatFromTarget'.");
			break;
		
		case 2:
			ARFReloadGun = reset;
			if(reset!=null)
				ARFSReloadGun = null;
			if(reset!=null)
				ARFPReloadGun = null;
			
			Resources.Log("Debug: Registered reset forward for action 'ReloadGun'.");
			break;
		
		case 3:
			ARFStrafeAroundTarget = reset;
			if(reset!=null)
				ARFSStrafeAroundTarget = null;
			if(reset!=null)
				ARFPStrafeAroundTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'StrafeAroundTarget'.");
			break;
		
		case 4:
			ARFSwitchGun = reset;
			if(reset!=null)
				ARFSSwitchGun = null;
			if(reset!=null)
				ARFPSwitchGun = null;
			
			Resources.Log("Debug: Registered reset forward for action 'SwitchGun'.");
			break;
		
		case 5:
			ARFSearchForTarget = reset;
			if(reset!=null)
				ARFSSearchForTarget = null;
			if(reset!=null)
				ARFPSearchForTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'SearchForTarget'.");
			break;
		
		case 6:
			ARFFindClosestEnemy = reset;
			if(reset!=null)
				ARFSFindClosestEnemy = null;
			if(reset!=null)
				ARFPFindClosestEnemy = null;
			
			Resources.Log("Debug: Registered reset forward for action 'FindClosestEnemy'.");
			break;
		
		case 7:
			ARFAdvanceToTarget = reset;
			if(reset!=null)
				ARFSAdvanceToTarget = null;
			if(reset!=null)
				ARFPAdvanceToTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'AdvanceToTarget'.");
			break;
		
		case 9:
			DRFCanRunNewMoveCommand = reset;
			if(reset!=null)
				DRFSCanRunNewMoveCommand = null;
			if(reset!=null)
				DRFPCanRunNewMoveCommand = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'CanRunNewMoveCommand'.");
			break;
		
		case 10:
			DRFHasTarget = reset;
			if(reset!=null)
				DRFSHasTarget = null;
			if(reset!=null)
				DRFPHasTarget = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'HasTarget'.");
			break;
		
		case 11:
			DRFIsLowAmmo = reset;
			if(reset!=null)
				DRFSIsLowAmmo = null;
			if(reset!=null)
				DRFPIsLowAmmo = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'IsLowAmmo'.");
			break;
		
		default:
			Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBotAI.IsAction(id)+", IsDecorator: "+BLBotAI.IsDecorator(id)+".");
			break;
		}
	}
	
	// ShortCall
	
	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init)
	{
		// Tree-only init; a non-null value clears the full-form init for the id. Example: if the
		// constructor found only InitReloadGunAction(Tree), it calls this with id 2, and
		// AIFReloadGun becomes null.
		switch(id)
		{
		
		case 1:
			AIFSRetreatFromTarget = init;
			if(init!=null)
				AIFRetreatFromTarget = null;
			
			Resources.Log("Debug: Registered init forward for action 'RetreatFromTarget'.");
			break;
		
		case 2:
			AIFSReloadGun = init;
			if(init!=null)
				AIFReloadGun = null;
			
			Resources.Log("Debug: Registered init forward for action 'ReloadGun'.");
			break;
		
		case 3:
			AIFSStrafeAroundTarget = init;
			if(init!=null)
				AIFStrafeAroundTarget = null;
			
			Resources.Log("Debug: Registered init forward for action 'StrafeAroundTarget'.");
			break;
		
		case 4:
			AIFSSwitchGun = init;
			if(init!=null)
				AIFSwitchGun = null;
			
			Resources.Log("Debug: Registered init forward for action 'SwitchGun'.");
			break;
		
		case 5:
			AIFSSearchForTarget = init;
			if(init!=null)
				AIFSearchForTarget = null;
			
			Resources.Log("Debug: Registered init forward for action 'SearchForTarget'.");
			break;
		
		case 6:
			AIFSFindClosestEnemy = init;
			if(init!=null)
				AIFFindClosestEnemy = null;
			
			Resources.Log("Debug: Registered init forward for action 'FindClosestEnemy'.");
			break;
		
		case 7:
			AIFSAdvanceToTarget = init;
			if(init!=null)
				AIFAdvanceToTarget = null;
			
			Resources.Log("Debug: Registered init forward for action 'AdvanceToTarget'.");
			break;
		
		case 9:
			DIFSCanRunNewMoveCommand = init;
			if(init!=null)
				DIFCanRunNewMoveCommand = null;
			
			Resources.Log("Debug: Registered init forward for decorator 'CanRunNewMoveCommand'.");
			break;
		
		case 10:
			DIFSHasTarget = init;
			if(init!=null)
				DIFHasTarget = null;
			
			Resources.Log("Debug: Registered init forward for decorator 'HasTarget'.");
			break;
		
		case 11:
			DIFSIsLowAmmo = init;
			if(init!=null)
				DIFIsLowAmmo = null;
			
			Resources.Log("Debug: Registered init forward for decorator 'IsLowAmmo'.");
			break;
		
		default:
			Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBotAI.IsAction(id)+", IsDecorator: "+BLBotAI.IsDecorator(id)+".");
			break;
		}
	}
	
	/// <summary>
	/// Tree-only tick; a non-null value clears the full and property tick forms for the id.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick)
	{
		switch(id)
		{
		
		case 1:
			ATFSRetreatFromTarget = tick;
			if(tick!=null)
				ATFRetreatFromTarget = null;
			if(tick!=null)
				ATFPRetreatFromTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'RetreatFromTarget'.");
			break;
		
		case 2:
			ATFSReloadGun = tick;
			if(tick!=null)
				ATFReloadGun = null;
			if(tick!=null)
				ATFPReloadGun = null;
			
			Resources.Log("Debug: Registered tick forward for action 'ReloadGun'.");
			break;
		
		case 3:
			ATFSStrafeAroundTarget = tick;
			if(tick!=null)
				ATFStrafeAroundTarget = null;
			if(tick!=null)
				ATFPStrafeAroundTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'StrafeAroundTarget'.");
			break;
		
		case 4:
			ATFSSwitchGun = tick;
			if(tick!=null)
				ATFSwitchGun = null;
			if(tick!=null)
				ATFPSwitchGun = null;
			
			Resources.Log("Debug: Registered tick forward for action 'SwitchGun'.");
			break;
		
		case 5:
			ATFSSearchForTarget = tick;
			if(tick!=null)
				ATFSearchForTarget = null;
			if(tick!=null)
				ATFPSearchForTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'SearchForTarget'.");
			break;
		
		case 6:
			ATFSFindClosestEnemy = tick;
			if(tick!=null)
				ATFFindClosestEnemy = null;
			if(tick!=null)
				ATFPFindClosestEnemy = null;
			
			Resources.Log("Debug: Registered tick forward for action 'FindClosestEnemy'.");
			break;
		
		case 7:
			ATFSAdvanceToTarget = tick;
			if(tick!=null)
				ATFAdvanceToTarget = null;
			if(tick!=null)
				ATFPAdvanceToTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'AdvanceToTarget'.");
			break;
		
		case 9:
			DTFSCanRunNewMoveCommand = tick;
			if(tick!=null)
				DTFCanRunNewMoveCommand = null;
			if(tick!=null)
				DTFPCanRunNewMoveCommand = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'CanRunNewMoveCommand'.");
			break;
		
		case 10:
			DTFSHasTarget = tick;
			if(tick!=null)
				DTFHasTarget = null;
			if(tick!=null)
				DTFPHasTarget = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'HasTarget'.");
			break;
		
		case 11:
			DTFSIsLowAmmo = tick;
			if(tick!=null)
				DTFIsLowAmmo = null;
			if(tick!=null)
				DTFPIsLowAmmo = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'IsLowAmmo'.");
			break;
		
		default:
			Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBotAI.IsAction(id)+", IsDecorator: "+BLBotAI.IsDecorator(id)+".");
			break;
		}
	}
	
	/// <summary>
	/// Tree-only reset; a non-null value clears the full and property reset forms for the id.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset)
	{
		switch(id)
		{
		
		case 1:
			ARFSRetreatFromTarget = reset;
			if(reset!=null)
				ARFRetreatFromTarget = null;
			if(reset!=null)
				ARFPRetreatFromTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'RetreatFromTarget'.");
			break;
		
		case 2:
			ARFSReloadGun = reset;
			if(reset!=null)
				ARFReloadGun = null;
			if(reset!=null)
				ARFPReloadGun = null;
			
			Resources.Log("Debug: Registered reset forward for action 'ReloadGun'.");
			break;
		
		case 3:
			ARFSStrafeAroundTarget = reset;
			if(reset!=null)
				ARFStrafeAroundTarget = null;
			if(reset!=null)
				ARFPStrafeAroundTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'StrafeAroundTarget'.");
			break;
		
		case 4:
			ARFSSwitchGun = reset;
			if(reset!=null)
				ARFSwitchGun = null;
			if(reset!=null)
				ARFPSwitchGun = null;
			
			Resources.Log("Debug: Registered reset forward for action 'SwitchGun'.");
			break;
		
		case 5:
			ARFSSearchForTarget = reset;
			if(reset!=null)
				ARFSearchForTarget = null;
			if(reset!=null)
				ARFPSearchForTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'SearchForTarget'.");
			break;
		
		case 6:
			ARFSFindClosestEnemy = reset;
			if(reset!=null)
				ARFFindClosestEnemy = null;
			if(reset!=null)
				ARFPFindClosestEnemy = null;
			
			Resources.Log("Debug: Registered reset forward for action 'FindClosestEnemy'.");
			break;
		
		case 7:
			ARFSAdvanceToTarget = reset;
			if(reset!=null)
				ARFAdvanceToTarget = null;
			if(reset!=null)
				ARFPAdvanceToTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'AdvanceToTarget'.");
			break;
		
		case 9:
			DRFSCanRunNewMoveCommand = reset;
			if(reset!=null)
				DRFCanRunNewMoveCommand = null;
			if(reset!=null)
				DRFPCanRunNewMoveCommand = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'CanRunNewMoveCommand'.");
			break;
		
		case 10:
			DRFSHasTarget = reset;
			if(reset!=null)
				DRFHasTarget = null;
			if(reset!=null)
				DRFPHasTarget = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'HasTarget'.");
			break;
		
		case 11:
			DRFSIsLowAmmo = reset;
			if(reset!=null)
				DRFIsLowAmmo = null;
			if(reset!=null)
				DRFPIsLowAmmo = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'IsLowAmmo'.");
			break;
		
		default:
			Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBotAI.IsAction(id)+", IsDecorator: "+BLBotAI.IsDecorator(id)+".");
			break;
		}
	}
	
	
	
	// PropertyCall
	
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick)
	{
		// Property-getter tick, used by the constructor when only a BehaveResult property matched.
		// A non-null value clears the two method forms for the id, so TickAgent reaches the
		// property branch only when nothing else is bound.
		switch(id)
		{
		
		case 1:
			ATFPRetreatFromTarget = tick;
			if(tick!=null)
				ATFRetreatFromTarget = null;
			if(tick!=null)
				ATFSRetreatFromTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'RetreatFromTarget'.");
			break;
		
		case 2:
			ATFPReloadGun = tick;
			if(tick!=null)
				ATFReloadGun = null;
			if(tick!=null)
				ATFSReloadGun = null;
			
			Resources.Log("Debug: Registered tick forward for action 'ReloadGun'.");
			break;
		
		case 3:
			ATFPStrafeAroundTarget = tick;
			if(tick!=null)
				ATFStrafeAroundTarget = null;
			if(tick!=null)
				ATFSStrafeAroundTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'StrafeAroundTarget'.");
			break;
		
		case 4:
			ATFPSwitchGun = tick;
			if(tick!=null)
				ATFSwitchGun = null;
			if(tick!=null)
				ATFSSwitchGun = null;
			
			Resources.Log("Debug: Registered tick forward for action 'SwitchGun'.");
			break;
		
		case 5:
			ATFPSearchForTarget = tick;
			if(tick!=null)
				ATFSearchForTarget = null;
			if(tick!=null)
				ATFSSearchForTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'SearchForTarget'.");
			break;
		
		case 6:
			ATFPFindClosestEnemy = tick;
			if(tick!=null)
				ATFFindClosestEnemy = null;
			if(tick!=null)
				ATFSFindClosestEnemy = null;
			
			Resources.Log("Debug: Registered tick forward for action 'FindClosestEnemy'.");
			break;
		
		case 7:
			ATFPAdvanceToTarget = tick;
			if(tick!=null)
				ATFAdvanceToTarget = null;
			if(tick!=null)
				ATFSAdvanceToTarget = null;
			
			Resources.Log("Debug: Registered tick forward for action 'AdvanceToTarget'.");
			break;
		
		case 9:
			DTFPCanRunNewMoveCommand = tick;
			if(tick!=null)
				DTFCanRunNewMoveCommand = null;
			if(tick!=null)
				DTFSCanRunNewMoveCommand = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'CanRunNewMoveCommand'.");
			break;
		
		case 10:
			DTFPHasTarget = tick;
			if(tick!=null)
				DTFHasTarget = null;
			if(tick!=null)
				DTFSHasTarget = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'HasTarget'.");
			break;
		
		case 11:
			DTFPIsLowAmmo = tick;
			if(tick!=null)
				DTFIsLowAmmo = null;
			if(tick!=null)
				DTFSIsLowAmmo = null;
			
			Resources.Log("Debug: Registered tick forward for decorator 'IsLowAmmo'.");
			break;
		
		default:
			Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBotAI.IsAction(id)+", IsDecorator: "+BLBotAI.IsDecorator(id)+".");
			break;
		}
	}
	
	/// <summary>
	/// Property-setter reset; a non-null value clears the two method reset forms for the id, so
	/// ResetAgent writes Success through the setter.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset)
	{
		switch(id)
		{
		
		case 1:
			ARFPRetreatFromTarget = reset;
			if(reset!=null)
				ARFRetreatFromTarget = null;
			if(reset!=null)
				ARFSRetreatFromTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'RetreatFromTarget'.");
			break;
		
		case 2:
			ARFPReloadGun = reset;
			if(reset!=null)
				ARFReloadGun = null;
			if(reset!=null)
				ARFSReloadGun = null;
			
			Resources.Log("Debug: Registered reset forward for action 'ReloadGun'.");
			break;
		
		case 3:
			ARFPStrafeAroundTarget = reset;
			if(reset!=null)
				ARFStrafeAroundTarget = null;
			if(reset!=null)
				ARFSStrafeAroundTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'StrafeAroundTarget'.");
			break;
		
		case 4:
			ARFPSwitchGun = reset;
			if(reset!=null)
				ARFSwitchGun = null;
			if(reset!=null)
				ARFSSwitchGun = null;
			
			Resources.Log("Debug: Registered reset forward for action 'SwitchGun'.");
			break;
		
		case 5:
			ARFPSearchForTarget = reset;
			if(reset!=null)
				ARFSearchForTarget = null;
			if(reset!=null)
				ARFSSearchForTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'SearchForTarget'.");
			break;
		
		case 6:
			ARFPFindClosestEnemy = reset;
			if(reset!=null)
				ARFFindClosestEnemy = null;
			if(reset!=null)
				ARFSFindClosestEnemy = null;
			
			Resources.Log("Debug: Registered reset forward for action 'FindClosestEnemy'.");
			break;
		
		case 7:
			ARFPAdvanceToTarget = reset;
			if(reset!=null)
				ARFAdvanceToTarget = null;
			if(reset!=null)
				ARFSAdvanceToTarget = null;
			
			Resources.Log("Debug: Registered reset forward for action 'AdvanceToTarget'.");
			break;
		
		case 9:
			DRFPCanRunNewMoveCommand = reset;
			if(reset!=null)
				DRFCanRunNewMoveCommand = null;
			if(reset!=null)
				DRFSCanRunNewMoveCommand = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'CanRunNewMoveCommand'.");
			break;
		
		case 10:
			DRFPHasTarget = reset;
			if(reset!=null)
				DRFHasTarget = null;
			if(reset!=null)
				DRFSHasTarget = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'HasTarget'.");
			break;
		
		case 11:
			DRFPIsLowAmmo = reset;
			if(reset!=null)
				DRFIsLowAmmo = null;
			if(reset!=null)
				DRFSIsLowAmmo = null;
			
			Resources.Log("Debug: Registered reset forward for decorator 'IsLowAmmo'.");
			break;
		
		default:
			Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBotAI.IsAction(id)+", IsDecorator: "+BLBotAI.IsDecorator(id)+".");
			break;
		}
	}
	#pragma warning restore 0649
	
}
