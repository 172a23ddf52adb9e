using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core {
	/// <summary>
	/// Event data that carries the drawing entity the event is about; it is set once, when the args
	/// are constructed.
	/// </summary>
	public class EntityEventArgs : System.EventArgs {
		public EntityEventArgs( Entity ent ) {
			Entity = ent;
		}
		/// <summary>
		/// Gets the Entity for which this event occured.
		/// </summary>
		public Entity Entity { get; private set; }
	}
}
