namespace Janus.Windows.FilterEditor {
	/// <summary>
	/// Contract for an element that holds filter conditions inside the filter editor.
	/// </summary>
	internal interface IConditionContainer {
		FilterEditor FilterEditor {
			get;
		}
		BuiltInTextList BuiltInTextList {
			get;
		}
		Janus.Data.IJanusCondition FilterCondition {
			get;
		}
		int RowHeight {
			get;
		}
		Janus.Windows.Common.VisualStyleManager VisualStyleManager {
			get;
		}
		/// <summary>
		/// Removal reports the FilterRow, while addition and change report the condition itself.
		/// </summary>
		void OnChildConditionRemoved(FilterRow fContainer);
		void OnChildConditionAdded(Janus.Data.IJanusCondition condition);
		void InvalidateConditions();
		void OnConditionChanged(Janus.Data.IJanusCondition condition);
	}

	/// <summary>
	/// A boolean value that can also take a default state.
	/// </summary>
	public enum TriState : int {
		/// <summary>
		/// Default is 0, so a field that is never assigned, or a zeroed value, reads as Default
		/// rather than False.
		/// </summary>
		Default = 0,
		False = 1,
		True = 2,
	}
}
