namespace ixdedor {
    /**
      * Abstract base class for all wrapper C# classes. It offers
      * reference counting for wrappers which point to reference counting
      * classes in C++.
      */

    using System;
    using System.Collections.Concurrent;
    using System.Reflection.Emit;


    /// <summary>
    /// isReferenced is fixed at construction and picks how subclasses release native memory. Only
    /// overrides can make reference() and unreference() succeed, because the base versions always
    /// throw.
    /// </summary>
    public class CSBase {
        /**
          * Containing class is reference counted
          */
        private bool m_isReferenced;


        public CSBase( bool isReferenced = false ) {
            m_isReferenced = isReferenced;
        }

        public bool isReferencedClass() {
            return m_isReferenced;
        }

        protected virtual void reference() {
            throw new InvalidOperationException("Attempt at reference count incrementation ( reference() ) of a non-reference counted class.");
        }

        protected virtual void unreference(){
            throw new InvalidOperationException("Attempt at reference count decrementation ( unreference() ) of a non-reference counted class.");
        }

    }

}
