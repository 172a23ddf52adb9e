// Stand-in for devDept Eyeshot's WorkspaceDrawForSelectionCallback: how a block reference asks the viewport to draw its block's entities for picking.

namespace devDept.Eyeshot
{
    public delegate void WorkspaceDrawForSelectionCallback(DrawEntitiesParams data);
}
