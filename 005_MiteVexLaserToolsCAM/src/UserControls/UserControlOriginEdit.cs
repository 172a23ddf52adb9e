/*
 * Edits one origin's name, index, parent, definition frame and additional transform in one of two
 * modes: a live Origin feature with live parent joints and origins, or an OriginInfo archive entry
 * whose parents are given as precomputed global frames and names. Either Initialise overload must
 * run first: it fills the parent combo box, then RebuildFeatures adds two temporary
 * CoordinateSystemFeatures to the document, binds them to the two frame editors and positions them
 * through UpdateFeatureFrames. Edits in the frame editors are converted back into parent-local
 * values on the Origin or OriginInfo and raise OriginTransformsChanged. Changing the parent asks
 * the user whether to keep the global position or move the origin with its new parent.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UserControlOriginEdit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// True after the OriginInfo overload of Initialise, false after the Origin overload; every
        /// method branches on it to choose between the name/frame lists with m_OriginInfo and the
        /// live parent lists with m_Origin.
        /// </summary>
        private bool m_FixedParentFramesMode;

        /// <summary>
        /// Set while FillCombobox rebuilds the items, so the programmatic SelectedIndex assignment
        /// does not reach the parent-changed handler, which would prompt the user and rewrite the
        /// parent names.
        /// </summary>
        private bool m_FillingComboBox;
        private DocumentWrapper m_Doc;
        /// <summary>
        /// Fixed mode only; m_JointFrames[i] must belong to m_JointNames[i], and likewise for the
        /// origin lists, because GetParentGlobalFrame uses the name count to find where origin
        /// entries start.
        /// </summary>
        private List<Frame> m_JointFrames;
        private List<Frame> m_OriginFrames;
        private List<string> m_JointNames;
        private List<string> m_OriginNames;
        /// <summary>
        /// Live mode only; combo items after the null entry follow this list and then
        /// m_ParentOrigins, in order.
        /// </summary>
        private List<Joint> m_ParentJoints;
        private List<Origin> m_ParentOrigins;
        /// <summary>
        /// Fixed-mode target, changed in place when the parent or either frame is edited.
        /// </summary>
        private OriginInfo m_OriginInfo;
        /// <summary>
        /// Global frame of the selected parent, cached by UpdateFeatureFrames and by a
        /// kept-position parent change; fixed mode reads it to convert between global and
        /// parent-local frames.
        /// </summary>
        private Frame m_ParentFrame;
        private Origin m_Origin;

        /// <summary>
        /// Temporary features that exist in the document only for the frame editors to manipulate;
        /// they hold global frames, while the origin stores parent-local ones.
        /// </summary>
        private CoordinateSystemFeature m_DefFrameFeature;
        private CoordinateSystemFeature m_AdditionalTrsfFeature;

        public UserControlOriginEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter compares with culture-sensitive string.Compare, so assigning the same text
        /// changes nothing.
        /// </summary>
        public string OriginName
        {
            get { return m_TextEditName.Text; }
            set
            {
                if (string.Compare(m_TextEditName.Text, value) != 0)
                {
                    m_TextEditName.Text = value;
                    OriginNameChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler OriginNameChanged;

        public event EventHandler OriginTransformsChanged;

        /// <summary>
        /// Initialises the control from a real (saved) <see cref="MiteVex.LaserTools.CAM.Features.Origin"/> feature.
        /// </summary>
        /// <param name="org">Origin feature to load; must not be null.</param>
        /// <param name="parentJoints">Joints available as potential parents.</param>
        /// <param name="parentOrigins">Origins available as potential parents.</param>
        public void Initialise(
                 Origin org,
                 List<Joint> parentJoints,
                 List<Origin> parentOrigins)
        {
            // Live mode takes the document from the origin itself; the parent lists are kept by
            // reference and later indexed by combo position.
            m_Doc = org.Doc;
            m_FixedParentFramesMode = false;

            m_ParentJoints = parentJoints;
            m_ParentOrigins = parentOrigins;
            m_Origin = org;

            m_TextEditName.Text = org.Name;
            m_SpinEditIndex.Value = org.Index;
            // Both frame groups are disabled only for a machine-defined origin that does not allow
            // redefinition; MachineDefined true with AllowRedefine false disables them, any other
            // pairing leaves them enabled.
            m_LCGDefFrame.Enabled = !(org.MachineDefined && !org.AllowRedefine);
            m_LCGAdditionalTransform.Enabled = !(org.MachineDefined && !org.AllowRedefine);
            // The override check boxes are forced visible only for machine-defined origins.
            m_LCIAllowDefinition.Visibility = org.MachineDefined ? LayoutVisibility.Always : LayoutVisibility.Default;
            m_LCIAllowTransform.Visibility = org.MachineDefined ? LayoutVisibility.Always : LayoutVisibility.Default;

            //fill combobox
            FillCombobox();

            //build features and initialise frame editors
            RebuildFeatures();
        }

        /// <summary>
        /// Initialises the control from an <see cref="OriginInfo"/> entry in a kinematic archive.
        /// Parents are specified as pre-computed global frames because the parent frame is stored as an
        /// <see cref="OriginInfo"/> and cannot be connected to a live feature.
        /// </summary>
        /// <param name="doc">Active document; used to host the temporary coordinate-system features.</param>
        /// <param name="orgInfo">Origin data to edit; modified in place when the user changes the parent.</param>
        /// <param name="globalJointFrames">Global frames of all joints in the kinematic (parent candidates).</param>
        /// <param name="jointNames">Names of all joints in the kinematic.</param>
        /// <param name="globalOriginFrames">Global frames of all origins in the kinematic (parent candidates).</param>
        /// <param name="originNames">Names of all origins in the kinematic.</param>
        public void Initialise(
            DocumentWrapper doc,
            OriginInfo orgInfo,
            List<Frame> globalJointFrames, List<string> jointNames,
            List<Frame> globalOriginFrames, List<string> originNames)
        {

            // Fixed mode sets up the same controls as the live overload but never hides the frame
            // groups, since an archive entry has no machine-defined flag here.
            m_Doc = doc;
            m_FixedParentFramesMode = true;
            m_JointFrames = globalJointFrames;
            m_OriginFrames = globalOriginFrames;
            m_JointNames = jointNames;
            m_OriginNames = originNames;
            m_OriginInfo = orgInfo;

            m_TextEditName.Text = orgInfo.Name;
            m_SpinEditIndex.Value = orgInfo.Index;
            m_LCGDefFrame.Enabled = true;
            m_LCGAdditionalTransform.Enabled = true;
            m_LCIAllowDefinition.Visibility = LayoutVisibility.Default;
            m_LCIAllowTransform.Visibility = LayoutVisibility.Default;

            //fill combobox
            FillCombobox();

            //build features and initialise frame editors
            RebuildFeatures();
        }

        /// <summary>
        /// Builds the item list as the null text, then "Joint name" per joint, then "Origin name"
        /// per origin, and selects the entry matching the stored parent name. Example: joints A, B
        /// and origin C give items null, Joint A, Joint B, Origin C; a stored parent origin "C"
        /// selects index 3.
        /// </summary>
        private void FillCombobox()
        {
            try
            {
                m_FillingComboBox = true;
                m_ComboBoxParent.Properties.Items.Clear();
                // The null text is a real first item, so every parent's combo index is its list
                // position plus one, which GetParentGlobalFrame and the parent-changed handler
                // both rely on.
                m_ComboBoxParent.Properties.Items.Add(m_ComboBoxParent.Properties.NullText);

                // Stays 0, the no-parent entry, when no stored name matches; if several names
                // match, the last one added wins.
                int selectedIndex = 0;
                if (m_FixedParentFramesMode)
                {
                    foreach (var name in m_JointNames)
                    {
                        string caption = "Joint " + name;
                        m_ComboBoxParent.Properties.Items.Add(caption);
                        if (!string.IsNullOrEmpty(m_OriginInfo.ParentJoint) && string.Compare(m_OriginInfo.ParentJoint, name) == 0)
                        {
                            selectedIndex = m_ComboBoxParent.Properties.Items.Count - 1;
                        }
                    }
                    foreach (var name in m_OriginNames)
                    {
                        string caption = "Origin " + name;
                        m_ComboBoxParent.Properties.Items.Add(caption);
                        if (!string.IsNullOrEmpty(m_OriginInfo.ParentOrigin) && string.Compare(m_OriginInfo.ParentOrigin, name) == 0)
                        {
                            selectedIndex = m_ComboBoxParent.Properties.Items.Count - 1;
                        }
                    }
                }
                else
                {
                    foreach (var joint in m_ParentJoints)
                    {
                        string name = joint.Name;
                        string caption = "Joint " + name;
                        m_ComboBoxParent.Properties.Items.Add(caption);
                        if (!string.IsNullOrEmpty(m_Origin.ParentJointName) && string.Compare(m_Origin.ParentJointName, name) == 0)
                        {
                            selectedIndex = m_ComboBoxParent.Properties.Items.Count - 1;
                        }
                    }

                    foreach (var origin in m_ParentOrigins)
                    {
                        string caption = "Origin " + origin.Name;
                        m_ComboBoxParent.Properties.Items.Add(caption);
                        if (!string.IsNullOrEmpty(m_Origin.ParentOriginName) && string.Compare(m_Origin.ParentOriginName, origin.Name) == 0)
                        {
                            selectedIndex = m_ComboBoxParent.Properties.Items.Count - 1;
                        }
                    }
                }
                // Assigned while m_FillingComboBox is still true, so no prompt appears; any
                // exception in the fill is swallowed and the finally block still clears the flag.
                m_ComboBoxParent.SelectedIndex = selectedIndex;
            }
            catch
            {

            }
            finally
            {
                m_FillingComboBox = false;
            }
        }

        /// <summary>
        /// Maps the combo selection back to a global frame by removing the null entry and then
        /// splitting at the joint count. Example: two joints and SelectedIndex 3 give index 2,
        /// which is past the joints, so origin entry 0 is returned; index -1 (the null entry)
        /// returns a default-constructed Frame.
        /// </summary>
        private Frame GetParentGlobalFrame()
        {
            int index = m_ComboBoxParent.SelectedIndex - 1;
            if (index == -1)
            {
                return new Frame();
            }
            else
            {
                if (m_FixedParentFramesMode)
                {
                    if (index >= m_JointNames.Count)
                    {
                        return m_OriginFrames[index - m_JointNames.Count];
                    }
                    else
                    {
                        return m_JointFrames[index];
                    }
                }
                else
                {
                    if (index >= m_ParentJoints.Count)
                    {
                        return m_ParentOrigins[index - m_ParentJoints.Count].GlobalFrame;
                    }
                    else
                    {
                        return m_ParentJoints[index].GlobalFrame;
                    }
                }
            }
        }

        private void m_ComboBoxParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_FillingComboBox)
                return;

            // Asked on every user change of parent, before any data is written; the answer decides
            // whether the global or the parent-local definition frame is preserved.
            bool keepGlobalPos = MessageBox.Show("Keep current global position?", "Parent changed", MessageBoxButtons.YesNo) == DialogResult.Yes;

            if (m_FixedParentFramesMode)
            {
                // Captured before the parent is changed so it can be re-expressed relative to the
                // new parent below.
                Frame globalFrame = m_DefFrameFeature.GlobalFrame;
                //store parents name
                if (m_ComboBoxParent.SelectedIndex == 0)
                {
                    m_OriginInfo.ParentJoint = null;
                    m_OriginInfo.ParentOrigin = null;
                }
                else
                {
                    if (m_ComboBoxParent.SelectedIndex > m_JointNames.Count)
                    {
                        // Example: with two joint names, SelectedIndex 3 gives originIndex 3 - 2 -
                        // 1 = 0; SelectedIndex 2 is not greater than 2 and gives jointIndex 1.
                        int originIndex = m_ComboBoxParent.SelectedIndex - m_JointNames.Count - 1; //-1 for null text
                        m_OriginInfo.ParentJoint = null;
                        m_OriginInfo.ParentOrigin = m_OriginNames[originIndex];
                    }
                    else
                    {
                        int jointIndex = m_ComboBoxParent.SelectedIndex - 1;
                        m_OriginInfo.ParentJoint = m_JointNames[jointIndex];
                        m_OriginInfo.ParentOrigin = null;
                    }
                }

                //extract new frames
                Frame parentGlobalFrame = GetParentGlobalFrame();

                // Keeping position rewrites the stored local definition frame relative to the new
                // parent so its global frame is unchanged; the additional transform is stored
                // relative to the definition frame and needs no change. m_ParentFrame must be
                // updated too, as the frame-changed handlers convert against it.
                if (keepGlobalPos)
                {
                    //transform frame in parent coord sys
                    m_OriginInfo.DefinitionFrame = new FrameInfo(parentGlobalFrame.ToLocalFrame(globalFrame));
                    m_ParentFrame = parentGlobalFrame;
                    m_FrameEditDefinitionFrame.GlobalParentFrame = parentGlobalFrame;
                }
                else
                {
                    //only update frame editor frames
                    UpdateFeatureFrames();
                }
            }
            else
            {
                // Despite its name this holds the origin's own global definition frame, read
                // before the parent names change so it can be assigned back under the new parent.
                Frame parentGlobalFrame = m_Origin.GlobalDefinitionFrame;

                //store parents name
                if (m_ComboBoxParent.SelectedIndex == 0)
                {
                    m_Origin.ParentJointName = null;
                    m_Origin.ParentOriginName = null;
                }
                else
                {
                    if (m_ComboBoxParent.SelectedIndex > m_ParentJoints.Count)
                    {
                        int origin_index = m_ComboBoxParent.SelectedIndex - m_ParentJoints.Count - 1; //-1 for null text
                        m_Origin.ParentJointName = null;
                        m_Origin.ParentOriginName = m_ParentOrigins[origin_index].Name;
                    }
                    else
                    {
                        int joint_index = m_ComboBoxParent.SelectedIndex - 1;
                        m_Origin.ParentOriginName = null;
                        m_Origin.ParentJointName = m_ParentJoints[joint_index].Name;
                    }
                }

                //extract new parent's frame
                Frame newParentGlobalFrame = GetParentGlobalFrame();

                // Reassigning the saved global frame after the parent names change keeps the
                // origin in place; the other branch instead keeps the stored local data and moves
                // the features with the new parent.
                if (keepGlobalPos)
                {
                    //transform frame in parent coord sys
                    m_Origin.GlobalDefinitionFrame = parentGlobalFrame;
                    m_FrameEditDefinitionFrame.GlobalParentFrame = newParentGlobalFrame;
                }
                else
                {
                    //only update frame editor frames
                    UpdateFeatureFrames();
                }
            }
        }

        /// <summary>
        /// Recomputes the additional transform as the local offset of the edited feature from the
        /// definition frame's global position, then notifies listeners.
        /// </summary>
        private void m_FrameEditAdditionalTransform_FrameChanged(object sender, EventArgs e)
        {
            if (m_FixedParentFramesMode)
            {
                // The global definition frame is rebuilt from the cached parent frame and the
                // stored local definition rather than read from m_DefFrameFeature.
                Frame globalAdditionalTrsfFrame = m_ParentFrame.ToGlobalFrame(m_OriginInfo.DefinitionFrame.ToFrame());
                FrameInfo newAdditionalTransform = new FrameInfo(globalAdditionalTrsfFrame.ToLocalFrame(m_AdditionalTrsfFeature.GlobalFrame));
                m_OriginInfo.AdditionalTransform = newAdditionalTransform;
            }
            else
            {
                m_Origin.AdditionalTransform = m_Origin.GlobalDefinitionFrame.ToLocalFrame(m_AdditionalTrsfFeature.GlobalFrame);
            }
            OriginTransformsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stores the edited definition frame, then moves the additional-transform feature so its
        /// offset from the definition frame is kept, and rebases its editor on the new definition
        /// frame.
        /// </summary>
        private void m_FrameEditDefinitionFrame_FrameChanged(object sender, EventArgs e)
        {
            if (m_FixedParentFramesMode)
            {
                m_OriginInfo.DefinitionFrame = new FrameInfo(m_ParentFrame.ToLocalFrame(m_DefFrameFeature.GlobalFrame));
                // Uses the stored AdditionalTransform, so the additional feature follows the
                // definition frame instead of staying fixed in global space.
                m_AdditionalTrsfFeature.GlobalFrame = m_DefFrameFeature.GlobalFrame.ToGlobalFrame(m_OriginInfo.AdditionalTransform.ToFrame());
                m_FrameEditAdditionalTransform.GlobalParentFrame = m_DefFrameFeature.GlobalFrame;
            }
            else
            {
                //apply to origin
                m_Origin.GlobalDefinitionFrame = m_DefFrameFeature.GlobalFrame;

                //update parnet frame
                m_FrameEditAdditionalTransform.GlobalParentFrame = m_Origin.GlobalDefinitionFrame;

                //refresh additionaltrsf local coords
                m_AdditionalTrsfFeature.GlobalFrame = m_Origin.GlobalFrame;
            }

            OriginTransformsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Must run after FillCombobox, since UpdateFeatureFrames reads the current combo selection
        /// to find the parent frame.
        /// </summary>
        private void RebuildFeatures()
        {
            //remove old features
            if (m_DefFrameFeature != null)
            {
                // Editors are unbound before removal, and each feature is removed from its own
                // Doc, so calling Initialise again does not leave stale features in the document
                // or in the editors.
                m_FrameEditDefinitionFrame.Transformable = null;
                m_DefFrameFeature.Doc.Features.Remove(m_DefFrameFeature);
                m_DefFrameFeature = null;
            }
            if (m_AdditionalTrsfFeature != null)
            {
                m_FrameEditAdditionalTransform.Transformable = null;
                m_AdditionalTrsfFeature.Doc.Features.Remove(m_AdditionalTrsfFeature);
                m_AdditionalTrsfFeature = null;
            }

            //create new features
            if (m_FixedParentFramesMode)
            {
                // Feature names are the origin name plus " Def" or " Trsf"; the name edited in the
                // text box is not used until the next rebuild.
                m_DefFrameFeature = new CoordinateSystemFeature(m_OriginInfo.Name + " Def", m_Doc);
                m_AdditionalTrsfFeature = new CoordinateSystemFeature(m_OriginInfo.Name + " Trsf", m_Doc);
            }
            else
            {
                m_DefFrameFeature = new CoordinateSystemFeature(m_Origin.Name + " Def", m_Doc);
                m_AdditionalTrsfFeature = new CoordinateSystemFeature(m_Origin.Name + " Trsf", m_Doc);
            }

            m_Doc.Features.Add(m_DefFrameFeature);
            m_Doc.Features.Add(m_AdditionalTrsfFeature);

            //bind frames to frameeditors
            m_FrameEditDefinitionFrame.Transformable = m_DefFrameFeature;
            m_FrameEditAdditionalTransform.Transformable = m_AdditionalTrsfFeature;

            // Called only after the editors are bound, so the frames set here reach the editors'
            // features.
            UpdateFeatureFrames();
        }

        /// <summary>
        /// The definition feature is positioned first because the additional-transform editor's
        /// parent and the additional feature's global frame both derive from it.
        /// </summary>
        private void UpdateFeatureFrames()
        {
            m_ParentFrame = GetParentGlobalFrame();

            //update frame editor for definition frame
            m_FrameEditDefinitionFrame.GlobalParentFrame = m_ParentFrame;

            if (m_FixedParentFramesMode)
            {
                //update feature frames
                m_DefFrameFeature.GlobalFrame = m_ParentFrame.ToGlobalFrame(m_OriginInfo.DefinitionFrame.ToFrame());

                //update parent frame for frame editor of additional transform
                m_FrameEditAdditionalTransform.GlobalParentFrame = m_DefFrameFeature.GlobalFrame;

                //set feature frame for additional trsf
                m_AdditionalTrsfFeature.GlobalFrame = m_DefFrameFeature.GlobalFrame.ToGlobalFrame(m_OriginInfo.AdditionalTransform.ToFrame());
            }
            else
            {
                //update feature frames
                m_DefFrameFeature.GlobalFrame = m_Origin.GlobalDefinitionFrame;

                //update parent frame for frame editor of additional transform
                m_FrameEditAdditionalTransform.GlobalParentFrame = m_DefFrameFeature.GlobalFrame;

                //set feature frame for additional trsf
                m_AdditionalTrsfFeature.GlobalFrame = m_Origin.GlobalFrame;
            }
        }

        /// <summary>
        /// Raised on every edit of the text; the name is not written to the origin or OriginInfo
        /// here, only reported to listeners.
        /// </summary>
        private void m_TextEditName_EditValueChanged(object sender, EventArgs e)
        {
            OriginNameChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
