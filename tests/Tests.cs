/*
 * xUnit tests that enable LagWorld once, then check that it keeps a logger, records the newest
 * manager and game, realizes a room only once its world has a game, refuses abstractizing, and
 * keeps graphics after removal.
 */
#:package xunit.v3@3.2.2
#:project ../src/LagWorld.csproj
using Xunit;

public class LagWorldTests
{
    /// <summary>
    /// A static constructor runs OnEnable once before any test, and the hooks it sets stay for
    /// every test.
    /// </summary>
    static LagWorldTests() => new LagWorld().OnEnable();

    [Fact]
    public void KeepsLogger() => Assert.NotNull(LagWorld.logger);

    [Fact]
    public void TracksManagerAndGame()
    {
        var manager = new ProcessManager(new RainWorld());
        var game = new RainWorldGame(manager);
        Assert.Same(manager, LagWorld.manager);
        Assert.Same(game, LagWorld.game);
    }

    [Fact]
    public void KeepsRooms()
    {
        var room = new AbstractRoom { world = new World() };
        room.Update(1);
        Assert.Null(room.realizedRoom);
        room.world.game = new RainWorldGame(null);
        room.Update(1);
        Assert.NotNull(room.realizedRoom);
        Assert.False(new RoomRealizer().CanAbstractizeRoom(null));
    }

    [Fact]
    public void KeepsGraphics()
    {
        var thing = new PhysicalObject();
        thing.Update(true);
        Assert.NotNull(thing.graphicsModule);
        thing.RemoveGraphicsModule();
        Assert.NotNull(thing.graphicsModule);
    }
}
