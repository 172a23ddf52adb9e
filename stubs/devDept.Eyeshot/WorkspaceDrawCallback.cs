// Stand-in for devDept Eyeshot's WorkspaceDrawCallback: how a block reference asks the viewport to draw its block's entities.

namespace devDept.Eyeshot
{
    public delegate void WorkspaceDrawCallback(DrawEntitiesParams data);
}
