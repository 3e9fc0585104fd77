/*
 * Wraps a native cable iterator behind a HandleRef and sends each operation through the
 * ixdedorCableSWIGPINVOKE class. The swigCMemOwn flag records whether this wrapper must release
 * the native object. The constructors, and begin, end, incremented, Plus, Minus(ulong), next and
 * prev, produce owning wrappers. Assign and the segment, cable, geometry and node accessors
 * produce non-owning views. Iterator-returning methods take wrappers from a shared object pool and
 * rebind them with ReconfigurePooledObject instead of constructing new ones; ReturnToPool releases
 * the native object and hands the wrapper back to that pool. Calls that can raise native errors
 * check a pending-exception flag afterwards and rethrow it on the managed side.
 */
namespace ixdedorCable {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Iterator over a cable's segments, including possibly its boundary segments
    /// </summary>
    public class CableIterator : ixdedor.CSBase, ixdedor.IPoolable {
        /// <summary>
        /// Native pointer, held in a HandleRef so this wrapper stays reachable while a P/Invoke
        /// call that uses it runs. It is zeroed by ClearObjectForPool and rebound by
        /// ReconfigureSwigPointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for releasing the native object. Every release
        /// path in this class clears it before the native call, so the same wrapper releases a
        /// given pointer at most once through this flag.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether
        /// Dispose or ClearObjectForPool will later release it.
        /// </summary>
        public CableIterator(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
      
        /// <summary>
        /// Null-safe: a null wrapper maps to a zero pointer, so native calls receive a null
        /// argument instead of the managed side throwing NullReferenceException.
        /// </summary>
        public static HandleRef getCPtr(CableIterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Only swaps the pointer; ownership is set separately, as ReconfigurePooledObject does
        /// just before calling this.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Reached only when Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~CableIterator() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Works under a lock on the wrapper and acts only when this wrapper owns a non-zero
        /// pointer. For a class that isReferencedClass reports as referenced, it drops a reference
        /// with unreference; otherwise it deletes the native object outright. The disposing flag is
        /// not consulted, so the finalizer and an explicit Dispose take the same path.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(isReferencedClass()) {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        // Ownership is cleared before unreference runs, so a repeated Dispose
                        // skips the release even if unreference threw.
                        swigCMemOwn = false;
                        try {
                            unreference();
                        } catch (AccessViolationException) { /* Happens when Garbage Collector owns the memory and is destroyed in the order it found fit. */ }
                    }
                }
                else {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                    ixdedorCableSWIGPINVOKE.delete_CableIterator(swigCPtr);
                    }
                }
            }
        }
    
        /// <summary>
        /// All CableIterator wrappers share this one pool instance; GetItem in the factory methods
        /// and ReturnToPool below both go through it.
        /// </summary>
        public static ixdedor.ObjectPool< CableIterator > GetObjectPool() { return ixdedor.ObjectPool<CableIterator>.Instance; }

        /// <summary>
        /// Clears the object from any owned memory, but does not add the object to the object pool.
        /// </summary>
        public bool ClearObjectForPool()
        {
        
            // Returns true when the wrapper held a non-zero pointer, owned or not. In that case it
            // deletes the native object if owned and then zeroes the pointer so the wrapper can be
            // reused. Unlike Dispose, it always deletes directly and never checks
            // isReferencedClass.
            bool returnValue = false;
            lock ( this ) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        ixdedorCableSWIGPINVOKE.delete_CableIterator(swigCPtr);
                    }
                    returnValue = true;
                    // After this, later calls on the wrapper pass a zero native pointer, and a
                    // second ClearObjectForPool returns false.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                
            }
            return returnValue;
        }


        public void ReturnToPool()
        {
            // A wrapper whose pointer is already zero is not handed to the pool. For example,
            // calling ReturnToPool twice adds the wrapper once: the second call finds the pointer
            // zeroed and does nothing.
            if( ClearObjectForPool() ) 
                GetObjectPool().ReturnToPool( this );

        }

        /// <summary>
        /// Reconfigures the CableIterator object to use ptr as the native swig pointer and set the ownership to owner.
        /// This function is be called when an object is retrived from the object pool.
        /// </summary>
        /// <param name="ptr">HandleRef to the new native object.</param>
        /// <param name="owner">Ownership of the new native object.</param>
        public void ReconfigurePooledObject( IntPtr ptr, bool owner ) { 
            
            // Ownership is set first, then the pointer. Any pointer the wrapper held before is
            // overwritten without being released or deleted.
            swigCMemOwn = owner;			
		    ReconfigureSwigPointer( ptr );		        
          
        }

        /// <summary>
        /// Creates an iterator pointing to the first segment of the cable.
        /// </summary>
        public static CableIterator begin(ixdedorSDK.LinkedSegmentRefContainer segments) {
            // The native call builds a new iterator, and the wrapper below takes ownership of it
            // (true). A zero pointer yields null instead of a wrapper.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_begin(ixdedorSDK.LinkedSegmentRefContainer.getCPtr(segments));
            // Native errors are recorded as pending during the call and rethrown here once it
            // returns, before any wrapper is taken from the pool.
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            CableIterator ret = null;
				if ( cPtr != IntPtr.Zero ) {
			     ret = GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , true );
				}
				return ret;
        }

        /// <summary>
        /// Creates an iterator pointing to the terminating end of the cable.
        /// </summary>
        public static CableIterator end(ixdedorSDK.LinkedSegmentRefContainer segments) {
            // Same pattern as begin: a pooled wrapper that owns the new native iterator, or null
            // when the native call returns zero.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_end(ixdedorSDK.LinkedSegmentRefContainer.getCPtr(segments));
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            CableIterator ret = null;
				if ( cPtr != IntPtr.Zero ) {
			     ret = GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , true );
				}
				return ret;
        }

        /// <summary>
        /// Creates and returns an iterator which index is increased relative to the given iterator.
        /// </summary>
        public static CableIterator incremented(CableIterator it, ulong numSegments) {
            // A null it reaches native code as a zero pointer through getCPtr. The result is a
            // separate owning wrapper, and because numSegments is unsigned, a negative offset
            // cannot be expressed here.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_incremented(CableIterator.getCPtr(it), numSegments);
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            CableIterator ret = null;
				if ( cPtr != IntPtr.Zero ) {
			     ret = GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , true );
				}
				return ret;
        }

        /// <summary>
        /// Creates a fresh native iterator and owns it.
        /// </summary>
        public CableIterator() : this(ixdedorCableSWIGPINVOKE.new_CableIterator__SWIG_0(), true) {
        }

        /// <summary>
        /// Any error raised by the native constructor is rethrown by the pending check below, which
        /// runs after this wrapper has already taken ownership of the returned pointer.
        /// </summary>
        public CableIterator(ulong index, bool boundaryless, ixdedorSDK.LinkedSegmentRefContainer segments) : this(ixdedorCableSWIGPINVOKE.new_CableIterator__SWIG_1(index, boundaryless, ixdedorSDK.LinkedSegmentRefContainer.getCPtr(segments)), true) {
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Owns a new native iterator built from the given segment; a null segment is passed as a
        /// zero pointer.
        /// </summary>
        public CableIterator(CableSegment segment) : this(ixdedorCableSWIGPINVOKE.new_CableIterator__SWIG_2(CableSegment.getCPtr(segment)), true) {
        }

        /// <summary>
        /// Owns a newly constructed native iterator built from other, so each wrapper releases only
        /// its own pointer.
        /// </summary>
        public CableIterator(CableIterator other) : this(ixdedorCableSWIGPINVOKE.new_CableIterator__SWIG_3(CableIterator.getCPtr(other)), true) {
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public CableIterator Assign(CableIterator other) {
            // Passes this iterator and other to the native assignment. The returned pointer is
            // wrapped with ownership false, so disposing or pooling the result releases nothing,
            // while this wrapper keeps ownership of its own native object.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_Assign(swigCPtr, CableIterator.getCPtr(other));
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            CableIterator ret = null;
				if ( cPtr != IntPtr.Zero ) {
			        ret = GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , false );
				}
				return ret;
        }

        /// <summary>
        /// EqualWith, NotEqualWith, equals and equal all compare natively; a null other is passed
        /// as a zero pointer, and the result comes from native code.
        /// </summary>
        public bool EqualWith(CableIterator other) {
            bool ret =  ixdedorCableSWIGPINVOKE.CableIterator_EqualWith(swigCPtr, CableIterator.getCPtr(other));
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool NotEqualWith(CableIterator other) {
            bool ret =  ixdedorCableSWIGPINVOKE.CableIterator_NotEqualWith(swigCPtr, CableIterator.getCPtr(other));
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CableIterator Plus(ulong numSegments) {
            // Returns a new owning wrapper from the pool, or null when the native result is zero.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_Plus(swigCPtr, numSegments);
            CableIterator ret = null;
				if ( cPtr != IntPtr.Zero ) {
			        ret = GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , true );
				}
				return ret;
        }

        public CableIterator Minus(ulong numSegments) {
            // Offset overload: same result handling as Plus, with a new owning wrapper or null.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_Minus__SWIG_0(swigCPtr, numSegments);
            CableIterator ret = null;
				if ( cPtr != IntPtr.Zero ) {
			        ret = GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , true );
				}
				return ret;
        }

        public ulong Minus(CableIterator other) {
            // Iterator overload: the native difference comes back as a ulong, so the result
            // carries no sign.
            ulong ret =  ixdedorCableSWIGPINVOKE.CableIterator_Minus__SWIG_1(swigCPtr, CableIterator.getCPtr(other));
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CableSegment __ref__() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator___ref__(swigCPtr);
            // The CableSegment is a non-owning view; it never releases the native segment and
            // relies on that segment staying alive. The same holds for __deref__ and get.
            return (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
        }

        public CableSegment __deref__() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator___deref__(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
        }

        public CableSegment get() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_get(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
        }

        public CableIterator next() {
            // Returns a separately owned iterator from the pool; inc and dec are the variants that
            // return nothing and act on this iterator's native object.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_next(swigCPtr);
            CableIterator ret = null;
				if ( cPtr != IntPtr.Zero ) {
			        ret = GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , true );
				}
				return ret;
        }

        public CableIterator prev() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_prev(swigCPtr);
            CableIterator ret = null;
				if ( cPtr != IntPtr.Zero ) {
			        ret = GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , true );
				}
				return ret;
        }

        public bool equals(CableIterator other) {
            bool ret =  ixdedorCableSWIGPINVOKE.CableIterator_equals(swigCPtr, CableIterator.getCPtr(other));
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public ulong index() {
            // Returns a ulong position; getIndex further down is a separate native accessor that
            // returns uint.
            return ixdedorCableSWIGPINVOKE.CableIterator_index(swigCPtr);
        }

        public ulong findNextIndex(ulong index) {
            return ixdedorCableSWIGPINVOKE.CableIterator_findNextIndex(swigCPtr, index);
        }

        public ulong findPrevIndex(ulong index) {
            return ixdedorCableSWIGPINVOKE.CableIterator_findPrevIndex(swigCPtr, index);
        }

        public bool isBoundaryless() {
            return ixdedorCableSWIGPINVOKE.CableIterator_isBoundaryless(swigCPtr);
        }

        public bool isEnd() {
            return ixdedorCableSWIGPINVOKE.CableIterator_isEnd(swigCPtr);
        }

        public void inc() {
            // Acts on this iterator's native object in place and returns nothing; dec below does
            // the same.
            ixdedorCableSWIGPINVOKE.CableIterator_inc(swigCPtr);
        }

        public void dec() {
            ixdedorCableSWIGPINVOKE.CableIterator_dec(swigCPtr);
        }

        public bool equal(CableIterator other) {
            bool ret =  ixdedorCableSWIGPINVOKE.CableIterator_equal(swigCPtr, CableIterator.getCPtr(other));
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double getBendTension() {
            // The tension getters return the native double directly, with no pending-exception
            // check.
            return ixdedorCableSWIGPINVOKE.CableIterator_getBendTension(swigCPtr);
        }

        public double getTwistTension() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getTwistTension(swigCPtr);
        }

        public double getStretchTension() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getStretchTension(swigCPtr);
        }

        public Cable getCable() {
            // Non-owning Cable wrapper, or null when the native call returns zero; getGeometry,
            // getRigidBody and getLinkedStructure follow the same rule.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_getCable(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new Cable(cPtr, false);
        }

        public ixdedorCollide.Geometry getGeometry() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_getGeometry(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
        }

        public bool add(SegmentAttachment attachment) {
            // Returns the native boolean result; a null attachment is passed as a zero pointer.
            return ixdedorCableSWIGPINVOKE.CableIterator_add(swigCPtr, SegmentAttachment.getCPtr(attachment));
        }

        public SegmentAttachmentRefVector getAttachments() {
            // Always returns a non-owning wrapper, even when the native pointer is zero, unlike
            // the other accessors here that map zero to null.
            return new SegmentAttachmentRefVector(ixdedorCableSWIGPINVOKE.CableIterator_getAttachments(swigCPtr), false);
        }

        public bool giveAttachmentsTo(CableSegment other) {
            return ixdedorCableSWIGPINVOKE.CableIterator_giveAttachmentsTo(swigCPtr, CableSegment.getCPtr(other));
        }

        public RoutingNode asRoutingNode() {
            // The as* methods each return a non-owning view of the requested node type, or null
            // when the native call returns zero.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_asRoutingNode(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new RoutingNode(cPtr, false);
        }

        public CableBodyFixedNode asBodyFixedNode() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_asBodyFixedNode(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new CableBodyFixedNode(cPtr, false);
        }

        public CableFreeNode asFreeNode() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_asFreeNode(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new CableFreeNode(cPtr, false);
        }

        public CableSegment fromSerializable(ixdedor.Serializable obj) {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_fromSerializable(swigCPtr, ixdedor.Serializable.getCPtr(obj));
            return (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
        }

        public ixdedor.Serializable asSerializable() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_asSerializable(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
        }

        public ixdedor.Uuid getUuid() {
            // The returned Uuid owns its native object (true), unlike the other object accessors
            // in this class, so disposing it releases that object.
            return new ixdedor.Uuid(ixdedorCableSWIGPINVOKE.CableIterator_getUuid(swigCPtr), true);
        }

        public uint getIndex() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getIndex(swigCPtr);
        }

        public string getClassName() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getClassName(swigCPtr);
        }

        public void setEnableSerialization(bool flag) {
            ixdedorCableSWIGPINVOKE.CableIterator_setEnableSerialization(swigCPtr, flag);
        }

        public void setUuid(ixdedor.Uuid uuid) {
            ixdedorCableSWIGPINVOKE.CableIterator_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
            // Setting the UUID can raise a native error, which is rethrown here.
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool getEnableSerialization() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getEnableSerialization(swigCPtr);
        }

        public ixdedor.RigidBody getRigidBody() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_getRigidBody(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
        }

        public ixdedor.Constraint getConstraint() {
            // Takes a wrapper from the Constraint pool and binds it with ownership false, so
            // disposing or pooling it does not release the native constraint.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_getConstraint(swigCPtr);
            ixdedor.Constraint ret = null;
				if ( cPtr != IntPtr.Zero ) {
			        ret = ixdedor.Constraint.GetObjectPool().GetItem();
					ret.ReconfigurePooledObject( cPtr , false );
				}
				return ret;
        }

        public ixdedor.Vec3 getHalfExtents() {
            // The Vec3 comes straight back from the P/Invoke call, with no wrapper or ownership to
            // manage; the position and direction getters below work the same way.
            return ixdedorCableSWIGPINVOKE.CableIterator_getHalfExtents(swigCPtr);
        }

        public double getLength() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getLength(swigCPtr);
        }

        public double getCurrentLength() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getCurrentLength(swigCPtr);
        }

        public ixdedor.Vec3 getBeginPosition() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getBeginPosition(swigCPtr);
        }

        public ixdedor.Vec3 getEndPosition() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getEndPosition(swigCPtr);
        }

        public ixdedor.Vec3 getCenterPosition() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getCenterPosition(swigCPtr);
        }

        public ixdedor.Vec3 getDirection() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getDirection(swigCPtr);
        }

        public ixdedorSDK.LinkedStructure getLinkedStructure() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableIterator_getLinkedStructure(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.LinkedStructure(cPtr, false);
        }

        public void reference(IntPtr ptr) {
            ixdedorCableSWIGPINVOKE.CableIterator_reference__SWIG_0(swigCPtr, ptr);
        }

        public void reference() {
            // reference and unreference adjust the native reference count; Dispose uses the
            // parameterless unreference when isReferencedClass reports true.
            ixdedorCableSWIGPINVOKE.CableIterator_reference__SWIG_1(swigCPtr);
        }

        public void unreference(IntPtr ptr) {
            ixdedorCableSWIGPINVOKE.CableIterator_unreference__SWIG_0(swigCPtr, ptr);
        }

        public void unreference() {
            ixdedorCableSWIGPINVOKE.CableIterator_unreference__SWIG_1(swigCPtr);
        }

        public int getReferenceCount() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getReferenceCount(swigCPtr);
        }

        public void setFinished() {
            // setFinished and isFinished pass straight through to native code without any managed
            // state.
            ixdedorCableSWIGPINVOKE.CableIterator_setFinished(swigCPtr);
        }

        public bool isFinished() {
            return ixdedorCableSWIGPINVOKE.CableIterator_isFinished(swigCPtr);
        }

        public void setEnableUuidGeneration(bool flag) {
            ixdedorCableSWIGPINVOKE.CableIterator_setEnableUuidGeneration(swigCPtr, flag);
        }

        public bool getEnableUuidGeneration() {
            return ixdedorCableSWIGPINVOKE.CableIterator_getEnableUuidGeneration(swigCPtr);
        }


    }
}
