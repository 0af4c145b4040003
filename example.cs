/*
 * Enables LagWorld, then creates a game and runs a room and an object through their hooked
 * methods, printing whether the game is tracked, the room realized, abstractizing allowed and
 * graphics kept.
 */
#:project src/LagWorld.csproj
// Plays the part of BepInEx and the game.
new LagWorld().OnEnable();
var rainWorld = new RainWorld();
rainWorld.OnModsInit();
var game = new RainWorldGame(new ProcessManager(rainWorld));
var room = new AbstractRoom { world = new World { game = game } };
var thing = new PhysicalObject();
room.Update(1);
thing.Update(true);
thing.RemoveGraphicsModule();
Console.WriteLine($"game tracked: {LagWorld.game == game}, room realized: {room.realizedRoom != null}, can abstractize: {new RoomRealizer().CanAbstractizeRoom(null)}, graphics kept: {thing.graphicsModule != null}");
