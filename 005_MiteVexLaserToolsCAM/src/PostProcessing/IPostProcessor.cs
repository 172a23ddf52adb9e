/*
 * Contract for a post-processor that runs over SourceElements and keeps its Output as lists of
 * strings under string keys. It carries formatting settings such as Decimals, CoordinateSeparator,
 * CommentFormat and the header and footer templates. It also holds a block index with its
 * increment, the current element and its index, a Variables map written through SetVariable, and
 * ElementProcessors keyed by Type and filled by AddElementProcessor. Execute, OnBeforeExecute and
 * OnAfterExecute are its run methods.
 */
using System;
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.PostProcessing
{
	public interface IPostProcessor<in TElementProc> where TElementProc : IElementProcessor<ACAMNode>
	{
		int										BlockIndex				{ get; set; }
		int										BlockIndexIncrement		{ get; set; }
		CAMDefinition							CamDefinition			{ get; set; }
		Project									CamProject				{ get; set; }
		string									CommentFormat			{ get; set; }
		string									CoordinateSeparator		{ get; set; }
		int										CurrentElementIndex		{ get; set; }
		ACAMNode								CurrrentElement			{ get; set; }
		uint									Decimals				{ get; set; }
		Dictionary<Type, object>				ElementProcessors		{ get; }
		string									FileDialogFilter		{ get; }
		string									FooterTemplate			{ get; set; }
		string									FullStandardFilePath	{ get; }
		string									HeaderTemplate			{ get; set; }
		PostProcessorManager					Manager					{ get; set; }
		string									Name					{ get; }
		Dictionary<string, List<string>>		Output					{ get; set; }
		string									OutputFolder			{ get; set; }
		object									Parameters				{ get; set; }
		string									PostFolderPath			{ get; set; }
		PostProcessorState						PostProcessorState		{ get; set; }
		List<ACAMNode>							SourceElements			{ get; set; }
		string									StandardFilename		{ get; set; }
		Dictionary<string, object>				Variables				{ get; set; }

		void AddElementProcessor<T, E>(T processor);
		void Execute();
		void OnAfterExecute();
		void OnBeforeExecute();
		void SetVariable(string name, object value);
	}
}
