// Stand-in for devDept Eyeshot's MouseButton: a mouse button with the modifier keys that go with it.
namespace devDept.Eyeshot.Control
{
    public class MouseButton
    {
        public MouseButton(mouseButtonsZPR button, modifierKeys modifier) { Button = button; Modifier = modifier; }

        public mouseButtonsZPR Button { get; }
        public modifierKeys Modifier { get; }
    }
}
