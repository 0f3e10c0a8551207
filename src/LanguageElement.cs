/*
 * Builds a tree of language elements in which each node knows its parent and next sibling, and
 * walks parent chains to find an enclosing element of a given type; FlowBreak adds hooks for
 * elements that send control to such an element.
 */
namespace DevExpress.CodeParser {
	public class ElementCloneOptions {
	}
	public interface IAbortStatement {
	}
	public enum LanguageElementType {
		Abort, Method, PropertyAccessor, Try, Catch, TryCatchFinallyBlock
	}
	public abstract class BaseElement {
		public abstract BaseElement Clone(ElementCloneOptions options);
		public virtual int GetImageIndex() {
			return -1;
		}
	}
	public class LanguageElement: BaseElement {
		LanguageElement lastNode;
		public virtual LanguageElementType ElementType { get; set; }
		public LanguageElement Parent { get; private set; }
		public LanguageElement NextCodeSibling { get; private set; }
		public LanguageElement ParentTryBlock { get { return GetParent(LanguageElementType.Try); } }
		/// <summary>
		/// Sets the parent and chains the node after the child added before it, so adding A then B
		/// makes A.NextCodeSibling equal B.
		/// </summary>
		public void AddNode(LanguageElement node) {
			node.Parent = this;
			if (lastNode != null)
				lastNode.NextCodeSibling = node;
			lastNode = node;
		}
		public LanguageElement GetParent(LanguageElementType type) {
			// Recurses upward until a parent of that type is found, returning null once the chain
			// ends.
			return Parent == null || Parent.ElementType == type ? Parent : Parent.GetParent(type);
		}
		public LanguageElement GetParentMethodOrPropertyAccessor() {
			// A null Parent matches the null pattern, so the walk stops and returns null at the
			// root.
			return Parent?.ElementType is null or LanguageElementType.Method or LanguageElementType.PropertyAccessor ? Parent : Parent.GetParentMethodOrPropertyAccessor();
		}
		protected void CloneDataFrom(LanguageElement source, ElementCloneOptions options) {
			ElementType = source.ElementType;
		}
		public override BaseElement Clone(ElementCloneOptions options) {
			LanguageElement ret = new LanguageElement();
			ret.CloneDataFrom(this, options);
			return ret;
		}
	}
	public abstract class FlowBreak: LanguageElement {
		public abstract LanguageElement GetFlowParent();
		public abstract LanguageElement FindTarget();
	}
}
