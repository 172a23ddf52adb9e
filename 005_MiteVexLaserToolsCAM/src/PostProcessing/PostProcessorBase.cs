/*
 * Base for post-processors that turn a list of CAM nodes into lines of text, kept in Output under
 * the standard file path next to an error log and a list of unsupported types. Execute first
 * resets the list for the path and calls OnBeforeExecute. It then writes the header with its "@["
 * variables filled in and calls UpdateElementProcessors. Next it hands each source element to the
 * processor registered for its exact type or its nearest base type. It finishes with
 * OnAfterExecute and the footer. Each stage's exceptions go into the error log, so one failing
 * stage or element does not stop the run.
 */
using System.Data;
using System.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAM.CAMElements;
using System.IO;
using System.Collections.Generic;
using System;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.PostProcessing
{
	public abstract class PostProcessorBase : IPostProcessor<IElementProcessor<ACAMNode>>
	{
		protected PostProcessorManager m_Manager;
		protected KinematicMovesFactory m_MovesFactory;

		protected List<ACAMNode> m_SourceElements;
		protected CAMDefinition m_CamDefinition;
		protected Project m_CamProject;

		/// <summary>
		/// Keys are node types. Values are held as object, so Execute finds and calls their
		/// ProcessElement method through reflection.
		/// </summary>
		protected Dictionary<Type, object> m_ElementProcessors;
		protected Dictionary<string, object> m_Variables;
		protected PostProcessorState m_PostState;
		/// <summary>
		/// Each key holds its lines in order. The keys are the two designators created in the
		/// constructor plus FullStandardFilePath.
		/// </summary>
		protected Dictionary<string, List<string>> m_Output;
		protected JointConfiguration m_LastSolution;

		protected string m_Name;
		protected string m_OutputFolder;
		protected string m_Filename;

		public static readonly string UNSUPPORTED_ELEMENT_DESIGNATOR = "Unsupported_Elements";
		public static readonly string ERROR_DESIGNATOR = "Error_Log";

		public PostProcessorBase()
		{
			this.m_ElementProcessors = new Dictionary<Type, object>();
			this.m_SourceElements = new List<ACAMNode>();
			this.m_PostState = new PostProcessorState();
			this.m_Variables = new Dictionary<string, object>();
			
			this.m_Output = new Dictionary<string, List<string>>();
			// Both log lists exist from construction, so Execute appends to them without checking
			// for the keys.
			this.m_Output.Add(UNSUPPORTED_ELEMENT_DESIGNATOR, new List<string>());
			this.m_Output.Add(ERROR_DESIGNATOR, new List<string>());

			this.CurrentElementIndex = 0;

			FileDialogFilter = "All files (*.*)|*.*";
		}

		public PostProcessorManager Manager
		{
			get { return this.m_Manager; }
			set { this.m_Manager = value; }
		}

		public List<ACAMNode> SourceElements
		{
			get { return this.m_SourceElements; }
			set { this.m_SourceElements = value; }
		}

		public CAMDefinition CamDefinition
		{
			get { return this.m_CamDefinition; }
			set { this.m_CamDefinition = value; }
		}

		public Project CamProject
		{
			get { return this.m_CamProject; }
			set 
			{ 
				// The moves factory is rebuilt only when a different, non-null project is
				// assigned. Assigning null keeps the previous factory.
				if(value != this.m_CamProject)
				{
					this.m_CamProject = value; 

					if(m_CamProject != null)
					{
						m_MovesFactory = new KinematicMovesFactory(m_CamProject);
					}
				}
			}
		}

		public KinematicMovesFactory MoveCurveFactory
		{
			get { return m_MovesFactory; }
		}

		public Dictionary<Type, object> ElementProcessors
		{
			get { return this.m_ElementProcessors; }
		}

		public Dictionary<string, object> Variables
		{
			get { return this.m_Variables; }
			set { this.m_Variables = value; }
		}

		public string Name
		{
			get { return this.m_Name; }
		}

		public string OutputFolder
		{
			get { return this.m_OutputFolder; }
			set { this.m_OutputFolder = value; }
		}

		public string StandardFilename
		{
			get { return this.m_Filename; }
			set { this.m_Filename = value; }
		}

		public string FullStandardFilePath
		{
			get
			{
				// Returns an empty string when either part is unset, and Execute then uses that
				// empty string as the output key.
				if (this.m_OutputFolder == null || this.m_Filename == null)
				{
					return string.Empty;
				}
				else
				{
					return System.IO.Path.Combine(this.m_OutputFolder, this.m_Filename);
				}
			}
		}

		public Dictionary<string, List<string>> Output
		{
			get { return this.m_Output; }
			set { this.m_Output = value; }
		}

		public PostProcessorState PostProcessorState
		{
			get { return this.m_PostState; }
			set { this.m_PostState = value; }
		}

		public JointConfiguration LastSolution => m_LastSolution;

		public string FileDialogFilter { get; protected set; }

		public virtual void Execute()
		{
			try
			{

				// Removing and re-adding the key gives each run an empty list for the current
				// path, so a repeated Execute does not append to the previous run's lines.
				if (this.m_Output.ContainsKey(FullStandardFilePath))
				{
					this.m_Output.Remove(FullStandardFilePath);
				}
				
				this.m_Output.Add(FullStandardFilePath, new List<string>());

				try
				{
					this.OnBeforeExecute();
				}
				catch (Exception ex)
				{
					this.m_Output[ERROR_DESIGNATOR].Add("Error in OnBeforeExecute: => " + ex.Message);
					this.m_Output[ERROR_DESIGNATOR].Add(ex.StackTrace);
				}

				// Only variables whose key starts with "@[" act as placeholders. Every occurrence
				// of the whole key is replaced by the value's ToString, so key "@[PART]" with
				// value 7 turns "N1 @[PART]" into "N1 7". A null value throws; the error is logged
				// and the header is still inserted with the replacements made so far.
				if (HeaderTemplate != null && HeaderTemplate != string.Empty)
				{
					string header = HeaderTemplate;

					try
					{ 
						foreach (var kvp in Variables
							.Where(kvp => kvp.Key.StartsWith("@["))
							.ToDictionary(kvp => kvp.Key, kvp => kvp.Value) // convert back to dictionary
						)
						{ 
							// Replacing works on a copy, so HeaderTemplate keeps its placeholders
							// for later runs.
							header = header.Replace(kvp.Key, kvp.Value.ToString());
						}
					}
					catch (Exception ex)
					{
						this.m_Output[ERROR_DESIGNATOR].Add("Error while adding header: => " + ex.Message);
						this.m_Output[ERROR_DESIGNATOR].Add(ex.StackTrace);
					}

					try
					{
						this.m_Output[FullStandardFilePath].Add(header);
					}
					catch (Exception ex)
					{
						this.m_Output[ERROR_DESIGNATOR].Add("Error while inserting header: => " + ex.Message);
						this.m_Output[ERROR_DESIGNATOR].Add(ex.StackTrace);
					}
				}

				try
				{
					// Runs after the header and before the element loop, so subclass processors
					// are registered before any element is dispatched. If it fails, the loop still
					// runs with whatever processors are already present.
					this.UpdateElementProcessors();
				}
				catch (Exception ex)
				{
					this.m_Output[ERROR_DESIGNATOR].Add("Error in UpdateElementProcessors: => " + ex.Message);
					this.m_Output[ERROR_DESIGNATOR].Add(ex.StackTrace);
				}

				// Count is read again on every pass because mark cycles remove later elements from
				// this list during the loop.
				for(int i = 0; i < this.m_SourceElements.Count; ++i)
				{
					try
					{
						ACAMNode sourceElement = this.m_SourceElements[i];
						Type elType = sourceElement.GetType();

						if (this.m_ElementProcessors.ContainsKey(elType)) // exact type
						{
							// invoke the corresponding element processor

							this.m_ElementProcessors[elType].GetType().GetMethod("ProcessElement").Invoke(this.m_ElementProcessors[elType], new object[] { sourceElement });


							// This runs only for exact-type matches. After its processor has run,
							// a Cycle subclass is also executed with a new moves factory built
							// from the cycle's own project.
							if (sourceElement.GetType().IsSubclassOf(typeof(Cycle)))
							{

								KinematicMovesFactory moveFactory = new KinematicMovesFactory((sourceElement as Cycle).Project);
								(sourceElement as Cycle).Execute(moveFactory);

								var cycletype = sourceElement.GetType().BaseType;

								// When the cycle's direct base type is MarkCycleLinear or
								// MarkCycleShapes, the next element is taken as its CAMGroup. That
								// group and its moves are then removed from the source list, so
								// later iterations never reach them.
								if (cycletype == typeof(MarkCycleLinear) || cycletype == typeof(MarkCycleShapes))
								{
									CAMGroup grp = (this.m_SourceElements[i + 1] as CAMGroup);
									List<ACAMMove> mvList = grp.GetElements<ACAMMove>(false);

									this.m_SourceElements.Remove(grp);
									mvList.ForEach(mv => this.m_SourceElements.Remove(mv));
								}
							}

						}
						else // check for inheritance
						{ 
							bool found = false;
							// Walks up the base types, stopping before Object, and uses the
							// nearest registered ancestor. For example, a node deriving from
							// ACAMNode through an intermediate class goes to that class's
							// processor when only the intermediate class is registered.
							Type type = elType.BaseType;
							while (type != null && type != typeof(Object))
							{
								if (this.m_ElementProcessors.ContainsKey(type))
								{
									// invoke the corresponding element processor
									found = true;
									this.m_ElementProcessors[type].GetType().GetMethod("ProcessElement").Invoke(this.m_ElementProcessors[type], new object[] { sourceElement });
									break;
								}

								type = type.BaseType;
							}

							if(!found)
							{ 
								// A type with no processor at any level is recorded by its full
								// name instead of raising an error.
								m_Output[UNSUPPORTED_ELEMENT_DESIGNATOR].Add(elType.FullName);
							}
						}
					}
					catch (Exception ex)
					{
						// Each error is tagged with the element's position in the list.
						this.m_Output[ERROR_DESIGNATOR].Add(i.ToString() + ": => " + ex.Message);
						this.m_Output[ERROR_DESIGNATOR].Add(i.ToString() + ": => " + ex.StackTrace);
					}

					// Counts failed and unsupported elements too. Execute never resets it, so a
					// second run continues from the previous total.
					++this.CurrentElementIndex;
				}

				try
				{
					this.OnAfterExecute();
				}
				catch(Exception ex)
				{
					this.m_Output[ERROR_DESIGNATOR].Add("Error in OnAfterExecute: => " + ex.Message);
					this.m_Output[ERROR_DESIGNATOR].Add(ex.StackTrace);
				}

				// The footer gets the same "@[" replacement as the header, with its own error
				// handling.
				if (FooterTemplate != null && FooterTemplate != string.Empty)
				{
					string footer = FooterTemplate;
					try
					{
						foreach (var kvp in Variables
							.Where(kvp => kvp.Key.StartsWith("@["))
							.ToDictionary(kvp => kvp.Key, kvp => kvp.Value) 
						)
						{
							footer = footer.Replace(kvp.Key, kvp.Value.ToString());
						}
					}
					catch (Exception ex)
					{
						this.m_Output[ERROR_DESIGNATOR].Add("Error while processing header: => " + ex.Message);
						this.m_Output[ERROR_DESIGNATOR].Add(ex.StackTrace);
					}

					try
					{
						this.m_Output[FullStandardFilePath].Add(footer);
					}
					catch (Exception ex)
					{
						this.m_Output[ERROR_DESIGNATOR].Add("Error while adding footer: => " + ex.Message);
						this.m_Output[ERROR_DESIGNATOR].Add(ex.StackTrace);
					}
				}
			}
			catch(Exception ex)
			{
				// Only exceptions outside the per-stage handlers reach this point, such as a
				// missing log key after Output has been replaced. The original exception is kept
				// as InnerException.
				throw new Exception("Error in Postprocessor execution!", ex);
			}
		}

		/// <summary>
		/// The key is the element type E, not the processor type T. A later registration for the
		/// same E is ignored, so the first processor registered wins.
		/// </summary>
		public void AddElementProcessor<T, E>(T processor)
		{
			if(!m_ElementProcessors.ContainsKey(typeof(E)))
			{ 
				this.m_ElementProcessors.Add(typeof(E), processor);
			}
		}

		/// <summary>
		/// Adds the variable or overwrites its value. Names starting with "@[" become header and
		/// footer placeholders.
		/// </summary>
		public void SetVariable(string name, object value)
		{
			if(!this.Variables.ContainsKey(name))
			{
				this.Variables.Add(name, value);
			}
			else
				this.Variables[name] = value;
		}

		public object Parameters { get; set; }
		public uint Decimals { get; set; }
		public string CoordinateSeparator { get; set; }
		public string CommentFormat { get; set; }

		#region Abstract Methods

		public abstract void UpdateElementProcessors();

		public abstract void OnBeforeExecute();
		public abstract void OnAfterExecute();


		public string HeaderTemplate { get; set; }
		public string FooterTemplate { get; set; }
		public string PostFolderPath { get; set; }

		#endregion

		public ACAMNode CurrrentElement
		{
			get;
			set;
		}
		public int CurrentElementIndex
		{
			get;
			set;
		}
		public int BlockIndex
		{
			get;
			set;
		}
		public int BlockIndexIncrement
		{
			get;
			set;
		}


		#region Overriden methos

		/// <summary>
		/// Returns m_Name, which this class never assigns, so the result is null unless a subclass
		/// sets it.
		/// </summary>
		public override string ToString()
		{
			return this.Name;
		}

		#endregion
	}
}
