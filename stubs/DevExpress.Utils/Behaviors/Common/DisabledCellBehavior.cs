// Stand-in for DevExpress's DisabledCellBehavior: greys out the cells its DisabledCellEvents handlers call disabled, in the given look.
using System;

namespace DevExpress.Utils.Behaviors.Common
{
    public class DisabledCellBehavior : Behavior
    {
        private DisabledCellBehavior(Type sourceType, string expression, AppearanceObject appearance, DisabledCellEvents events)
        {
            SourceType = sourceType;
            Expression = expression;
            Appearance = appearance;
            Events = events;
        }

        public Type SourceType { get; }

        public string Expression { get; }

        public AppearanceObject Appearance { get; }

        public DisabledCellEvents Events { get; }

        /// <summary>
        /// This only stores its arguments, while DevExpress's version makes the grid draw the
        /// matching cells as disabled.
        /// </summary>
        public static DisabledCellBehavior Create(Type sourceType, string expression, AppearanceObject appearance, DisabledCellEvents events)
        {
            return new DisabledCellBehavior(sourceType, expression, appearance, events);
        }
    }
}
