/*
 * AreEqual treats two nulls as equal and compares items by reference identity, not Equals, so
 * equal but distinct strings differ; Find returns default when nothing matches.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.Maui.Core.Internal {
	public static class ListHelper {
		public static bool AreEqual<T>(IList<T> list1, IList<T> list2) {
			if(list1 == null || list2 == null)
				return list1 == list2;
			if(list1.Count != list2.Count)
				return false;
			for(int i = 0; i < list1.Count; i++)
				if(!Object.ReferenceEquals(list1[i], list2[i]))
					return false;
			return true;
		}
		public static T Find<T>(IList<T> list, Predicate<T> match) {
			ArgumentNullException.ThrowIfNull(match, "match");
			for(int i = 0; i < list.Count; i++)
				if(match(list[i]))
					return list[i];
			return default(T);
		}
	}
}
