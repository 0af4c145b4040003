/*
 * Keeps every abstract room realized and gives physical objects graphics modules that are never
 * removed, through On hooks registered in OnEnable. Static fields hold the game and process
 * manager captured by constructor hooks.
 */
using BepInEx;

[BepInPlugin(MOD_ID, "laggiest world", "0.1.0")]
public class LagWorld : BaseUnityPlugin
{
    private const string MOD_ID = "prisator.lagworld";
    public static RainWorldGame game;
    public static ProcessManager manager;
    public static BepInEx.Logging.ManualLogSource logger;

    public void OnEnable()
    {
        logger = Logger;
        On.RainWorldGame.ctor += RainWorldGame_ctor;
        On.RainWorld.OnModsInit += OnModsInit;
        On.ProcessManager.ctor += ProcessManager_ctor;
        On.AbstractRoom.Update += AbstractRoomUpdate;
        On.RoomRealizer.CanAbstractizeRoom += RoomRealizerCanAbstractizeRoom;
        On.PhysicalObject.Update += PhysicalObjectUpdate;
        On.PhysicalObject.RemoveGraphicsModule += PhysicalObjectRemoveGraphicsModule;
    }

    public static void RainWorldGame_ctor(On.RainWorldGame.orig_ctor orig, RainWorldGame self, ProcessManager manager)
    {
        // The game is stored before orig runs, so code reached during construction can already
        // read it.
        game = self;
        orig(self, manager);
    }

    public static bool RoomRealizerCanAbstractizeRoom(On.RoomRealizer.orig_CanAbstractizeRoom orig, RoomRealizer self, RoomRealizer.RealizedRoomTracker tracker)
    {
        // orig is never called, so the room realizer never abstractizes a room.
        return false;
    }

    public static void AbstractRoomUpdate(On.AbstractRoom.orig_Update orig, AbstractRoom self, int timePassed)
    {
        orig(self, timePassed);
        // Runs after the original update, so a room left unrealized is realized on its next
        // update; rooms without a world or game are skipped.
        if (self.realizedRoom == null && self.world != null && self.world.game != null)
            self.RealizeRoom(self.world, self.world.game);
    }

    public static void PhysicalObjectUpdate(On.PhysicalObject.orig_Update orig, PhysicalObject self, bool eu)
    {
        orig(self, eu);
        if (self.graphicsModule == null)
            self.InitiateGraphicsModule();
    }

    /// <summary>
    /// Empty and skips orig, so removal never happens.
    /// </summary>
    public static void PhysicalObjectRemoveGraphicsModule(On.PhysicalObject.orig_RemoveGraphicsModule orig, PhysicalObject self)
    {}

    public static void ProcessManager_ctor(On.ProcessManager.orig_ctor orig, ProcessManager self, RainWorld rainWorld)
    {
        manager = self;
        orig(self, rainWorld);
    }

    public static void OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
    {
        // Only passes through to orig.
        orig(self);
    }
}
