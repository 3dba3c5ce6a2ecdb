/*
 * Defers creating a reference value until Value is first read; the loader runs once, and even a
 * null result is cached.
 */
using System;
namespace DevExpress.Maui.Core.Internal {
	public class LazyValue<T> where T : class {
		T value;
		bool loaded;
		readonly Func<T> loader;
		public bool Loaded { get { return loaded; } }
		public LazyValue(Func<T> loader) {
			this.value = default(T);
			this.loaded = false;
			this.loader = loader;
		}
		public T Value {
			get {
				if(!loaded) {
					value = loader();
					loaded = true;
				}
				return value;
			}
		}
	}
}
