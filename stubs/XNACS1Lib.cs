// Stand-in for XNACS1Lib: Game1's world, drawn with MonoGame.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace XNACS1Lib;

/// <summary>
/// Game subclass that calls InitializeWorld once graphics load and UpdateWorld each frame, then
/// draws each XNACS1Circle ever constructed as red one-pixel strips and shows status text in the
/// window title.
/// </summary>
public abstract class XNACS1Base : Game {
    internal static List<Vector3> Circles = [];
    public Vector2 WorldMin, WorldMax;
    Color background;
    SpriteBatch batch;
    Texture2D pixel;
    string top;

    public XNACS1Base() => new GraphicsDeviceManager(this);
    protected abstract void InitializeWorld();
    protected abstract void UpdateWorld();
    protected XNACS1Base World => this;
    protected XNACS1Base GamePad => this;

    // fills MonoGame's 800x480 window
    public void SetWorldCoordinate(Vector2 min, float width) { WorldMin = min; WorldMax = min + new Vector2(width, width * 0.6f); }
    public void SetBackgroundColor(Color color) => background = color;
    public bool ButtonBackClicked() => Keyboard.GetState().IsKeyDown(Keys.Escape);
    protected void EchoToTopStatus(string status) => top = status;
    protected void EchoToBottomStatus(string status) => Window.Title = $"{top} | {status}";

    protected override void LoadContent() {
        batch = new SpriteBatch(GraphicsDevice);
        pixel = new Texture2D(GraphicsDevice, 1, 1);
        pixel.SetData(new[] { Color.White });
        InitializeWorld();
    }

    protected override void Update(GameTime gameTime) => UpdateWorld();

    protected override void Draw(GameTime gameTime) {
        GraphicsDevice.Clear(background);
        batch.Begin();
        foreach (Vector3 c in Circles) {
            // pixels, y down
            Vector3 p = (c - new Vector3(WorldMin.X, WorldMax.Y, 0)) * 800 / (WorldMax.X - WorldMin.X);
            for (float y = -p.Z; y < p.Z; y++)
                batch.Draw(pixel, new Vector2(p.X, y - p.Y), null, Color.Red, 0, new Vector2(0.5f, 0), new Vector2(2 * MathF.Sqrt(p.Z * p.Z - y * y), 1), 0, 0);
        }
        batch.End();
    }
}

public class XNACS1Circle {
    public XNACS1Circle(Vector2 center, float radius) => XNACS1Base.Circles.Add(new(center, radius));
}
