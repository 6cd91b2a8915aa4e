/*
 * Exposes event type codes as read-only int properties. They cover value, range, visibility and
 * selection changes, data processing, requests and responses, frame validity, and depot states.
 * The interface defines no values; implementations supply each int, so comparisons must use these
 * properties rather than literals.
 */
using System;
using SybeTix;
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{
	public interface IExposedPortableEvents
	{
		int RangeChanged { get; }
		int ValueChanged { get; }
		int Changed { get; }
		/// <summary>
		/// All is just another int getter here; nothing in this interface shows how its value
		/// relates to the other codes.
		/// </summary>
		int All { get; }
		int Response { get; }
		int Request { get; }
		int SymbolChanged { get; }
		int ColorChanged { get; }
		int ExcludedChanged { get; }
		int LabeledChanged { get; }
		int HiddenChanged { get; }
		int SelectedChanged { get; }
		int Generic { get; }
		int NeedsUpdateGestureRecognizers { get; }
		int FrameValid { get; }
		int FrameInvalid { get; }
		int ControllerEventType { get; }
		int ContentComplete { get; }
		int Datachange { get; }
		int Dataupdate { get; }
		int Action { get; }
		int CurrentValueChanged { get; }
		int SectionLinkingClear { get; }
		int CurrentSectionChanged { get; }
		int Dataendedprocessing { get; }
		int Databeganprocessing { get; }
		int Show { get; }
		int Hide { get; }
		int Ready { get; }
		int Busy { get; }
		int Unselect { get; }
		int Select { get; }
		int DepotResumed { get; }
		int DepotQuiesced { get; }
		int DepotIdle { get; }
		int DepotBusy { get; }
		int Warning { get; }
		int Fulfilled { get; }
		int Cancelled { get; }
		int Issued { get; }
	}
}
