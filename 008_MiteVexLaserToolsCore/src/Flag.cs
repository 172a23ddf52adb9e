using System;


namespace MiteVex.LaserTools.Core
{

    /// <summary>
    /// A boolean value which can be set with notification and can confidently implicitly convert to be used as a bool.
    /// can be suspended with NotifyConsumers = false and when set to True will notify if a change happened.
    /// </summary>
    public class Flag
    {
        private bool m_NotifyConsumers = true;
        private bool m_Value;
        private bool m_NotifyPending;
        private readonly object m_Owner;

        public Flag(object owner) : this(owner, false) { }
        public Flag(object owner, bool v)
        {
            m_Value = v;
            m_Owner = owner;
        }

        /// <summary>
        /// While this is false, changes only set a pending mark. Switching it back to true raises
        /// one Changed event if any change happened in between.
        /// </summary>
        public bool NotifyConsumers
        {
            get { return m_NotifyConsumers; }
            set
            {
                if (m_NotifyConsumers != value)
                {
                    m_NotifyConsumers = value;
                    if (value && m_NotifyPending)
                        NotifyChanged();
                }
            }
        }
        /// <summary>
        /// Setting the same value raises no event.
        /// </summary>
        public bool Value { get => m_Value; set { if (m_Value != value) { m_Value = value; NotifyChanged(); } } }

        public event EventHandler Changed;
        /// <summary>
        /// Converting a null Flag throws NullReferenceException.
        /// </summary>
        public static implicit operator bool(Flag df) => df.m_Value;
        public override string ToString()
        {
            return $"F {Value} [{m_Owner}] [Notify={NotifyConsumers}]";
        }

        private void NotifyChanged()
        {
            if (NotifyConsumers)
            {
                m_NotifyPending = false;
                // The sender is the owner given at construction, not this Flag.
                Changed?.Invoke(m_Owner, System.EventArgs.Empty);
            }
            else
                m_NotifyPending = true;
        }
    }
}
