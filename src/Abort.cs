namespace DevExpress.CodeParser {
	/// <summary>
	/// Represents the "abort" element.
	/// </summary>
	public class Abort: FlowBreak, IAbortStatement {
		#region Constructor
		public Abort() {
		}
		#endregion
		#region Image
		public override int GetImageIndex() {
			return 79;
		}
		#endregion
		public override string ToString() {
			return "abort";
		}
		#region GetFlowParent
		public override LanguageElement GetFlowParent() {
			// An 'abort' can only break out of try blocks and methods
			LanguageElement ret = ParentTryBlock;
			// Next, look for any enclosing try/catch/finally block before falling back to the
			// method.
			if (ret == null)
				ret = GetParent(LanguageElementType.TryCatchFinallyBlock);
			if (ret == null)
				ret = GetParentMethodOrPropertyAccessor();
			return ret;
		}
		#endregion
		#region FindTarget
		public override LanguageElement FindTarget() {
			LanguageElement parent = GetFlowParent();
			if (parent == null)
				return null;
			LanguageElement method = GetParentMethodOrPropertyAccessor();
			// Only the code sibling right after the flow parent is checked. A catch there is
			// returned; anything else yields the method.
			LanguageElement next = parent.NextCodeSibling;
			// With no following sibling, the target is the enclosing method or accessor, which is
			// null outside one.
			if (next == null)
				return method;

			// we intercept logic here and return catch block for it is higher
			// priority than method definition
			if (next.ElementType == LanguageElementType.Catch)
				return next;
			return method;
		}
		#endregion
		#region Clone
		public override BaseElement Clone(ElementCloneOptions options) {
			Abort ret = new Abort();
			ret.CloneDataFrom(this, options);
			return ret;
		}
		#endregion
		public override LanguageElementType ElementType { get { return LanguageElementType.Abort; } }
	}
}
