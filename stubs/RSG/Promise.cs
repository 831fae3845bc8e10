// Replacement for the RSG promise library (outside code, written from its callers): a promise is
// pending until it is resolved with a value or rejected with an exception, and then runs the
// handlers that Then, Catch and Done attached, in order.
using System;
using System.Collections.Generic;
namespace RSG {
	public interface IPromise<PromisedT> {
		IPromise<ConvertedT> Then<ConvertedT>(Func<PromisedT, IPromise<ConvertedT>> onResolved);

		IPromise<PromisedT> Catch(Action<Exception> onRejected);

		void Done(Action<PromisedT> onResolved, Action<Exception> onRejected);
	}

	public enum PromiseState {
		Pending,
		Rejected,
		Resolved
	}

	public class Promise<PromisedT> : IPromise<PromisedT> {
		public PromiseState CurState;

		PromisedT value;

		Exception error;

		readonly List<Action> handlers = new List<Action>();

		public static IPromise<PromisedT> Resolved(PromisedT value) {
			Promise<PromisedT> p = new Promise<PromisedT>();
			p.Resolve(value);
			return p;
		}

		public void Resolve(PromisedT value) {
			this.settle(PromiseState.Resolved, value, null);
		}

		public void Reject(Exception ex) {
			this.settle(PromiseState.Rejected, default(PromisedT), ex);
		}

		void settle(PromiseState state, PromisedT value, Exception ex) {
			if (this.CurState != PromiseState.Pending) {
				throw new InvalidOperationException("The promise is already " + this.CurState);
			}
			this.value = value;
			this.error = ex;
			this.CurState = state;
			foreach (Action handler in this.handlers) {
				handler();
			}
			this.handlers.Clear();
		}

		void whenSettled(Action handler) {
			if (this.CurState == PromiseState.Pending) {
				this.handlers.Add(handler);
			}
			else {
				handler();
			}
		}

		public IPromise<ConvertedT> Then<ConvertedT>(Func<PromisedT, IPromise<ConvertedT>> onResolved) {
			Promise<ConvertedT> next = new Promise<ConvertedT>();
			this.whenSettled(() => {
				if (this.CurState == PromiseState.Rejected) {
					next.Reject(this.error);
					return;
				}
				IPromise<ConvertedT> result;
				try {
					result = onResolved(this.value);
				}
				catch (Exception ex) {
					next.Reject(ex);
					return;
				}
				result.Done(next.Resolve, next.Reject);
			});
			return next;
		}

		/// <summary>
		/// Handles a rejection; the promise it gives resolves once the handler has run.
		/// </summary>
		public IPromise<PromisedT> Catch(Action<Exception> onRejected) {
			Promise<PromisedT> next = new Promise<PromisedT>();
			this.whenSettled(() => {
				if (this.CurState == PromiseState.Resolved) {
					next.Resolve(this.value);
					return;
				}
				try {
					onRejected(this.error);
					next.Resolve(default(PromisedT));
				}
				catch (Exception ex) {
					next.Reject(ex);
				}
			});
			return next;
		}

		public void Done(Action<PromisedT> onResolved, Action<Exception> onRejected) {
			this.whenSettled(() => {
				if (this.CurState == PromiseState.Resolved) {
					onResolved(this.value);
				}
				else {
					onRejected(this.error);
				}
			});
		}
	}
}
