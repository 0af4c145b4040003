// Stand-in for the game classes that LagWorld uses and their HookGen On.* hooks.
using System;

/// <summary>
/// The orig passed here and in the two constructors below is an empty lambda, so calling it does
/// nothing, unlike the game's own methods.
/// </summary>
public class RainWorld { public void OnModsInit() => On.RainWorld.OnModsInit?.Invoke(_ => { }, this); }
public class ProcessManager { public ProcessManager(RainWorld rainWorld) => On.ProcessManager.ctor?.Invoke((_, _) => { }, this, rainWorld); }
public class RainWorldGame { public RainWorldGame(ProcessManager manager) => On.RainWorldGame.ctor?.Invoke((_, _) => { }, this, manager); }
public class World { public RainWorldGame game; }
public class Room { }
public class GraphicsModule { }

public class AbstractRoom
{
    public World world;
    public Room realizedRoom;
    public void RealizeRoom(World world, RainWorldGame game) => realizedRoom = new();
    public void Update(int timePassed) => On.AbstractRoom.Update?.Invoke((_, _) => { }, this, timePassed);
}

public class RoomRealizer
{
    public class RealizedRoomTracker { }
    public bool CanAbstractizeRoom(RealizedRoomTracker tracker) => (On.RoomRealizer.CanAbstractizeRoom ?? ((orig, self, tracker) => orig(self, tracker)))((_, _) => true, this, tracker);
}

public class PhysicalObject
{
    public GraphicsModule graphicsModule;
    public void InitiateGraphicsModule() => graphicsModule = new();
    public void Update(bool eu) => On.PhysicalObject.Update?.Invoke((_, _) => { }, this, eu);
    public void RemoveGraphicsModule() => (On.PhysicalObject.RemoveGraphicsModule ?? ((orig, self) => orig(self)))(self => self.graphicsModule = null, this);
}

namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        /// <summary>
        /// A plain delegate field, unlike HookGen's event: with several handlers each gets the same
        /// orig rather than one wrapping the next.
        /// </summary>
        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }

    public static class ProcessManager
    {
        public delegate void orig_ctor(global::ProcessManager self, global::RainWorld rainWorld);
        public static Action<orig_ctor, global::ProcessManager, global::RainWorld> ctor;
    }

    public static class RainWorldGame
    {
        public delegate void orig_ctor(global::RainWorldGame self, global::ProcessManager manager);
        public static Action<orig_ctor, global::RainWorldGame, global::ProcessManager> ctor;
    }

    public static class AbstractRoom
    {
        public delegate void orig_Update(global::AbstractRoom self, int timePassed);
        public static Action<orig_Update, global::AbstractRoom, int> Update;
    }

    public static class RoomRealizer
    {
        public delegate bool orig_CanAbstractizeRoom(global::RoomRealizer self, global::RoomRealizer.RealizedRoomTracker tracker);
        public static Func<orig_CanAbstractizeRoom, global::RoomRealizer, global::RoomRealizer.RealizedRoomTracker, bool> CanAbstractizeRoom;
    }

    public static class PhysicalObject
    {
        public delegate void orig_Update(global::PhysicalObject self, bool eu);
        public delegate void orig_RemoveGraphicsModule(global::PhysicalObject self);
        public static Action<orig_Update, global::PhysicalObject, bool> Update;
        public static Action<orig_RemoveGraphicsModule, global::PhysicalObject> RemoveGraphicsModule;
    }
}
