/*
 * Exposes the delegate type EldaVan.FDTD.GenerationChangedEventHandler to tests by reflection.
 * Each method packs its arguments into an object array with a matching Type array and calls the
 * same-named member on the wrapped delegate through m_privateObject. Arguments that are themselves
 * accessors are replaced by the object they wrap before the call, so the delegate receives real
 * types. A delegate instance must first be bound through AttachShadow or the constructor.
 */
namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.FDTD;
    using System;

    [Shadowing("EldaVan.FDTD.GenerationChangedEventHandler")]
    public class GenerationChangedEventHandler_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static GenerationChangedEventHandler_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.GenerationChangedEventHandler");
        }

        public GenerationChangedEventHandler_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static GenerationChangedEventHandler_Accessor AttachShadow(object target)
        {
            return new GenerationChangedEventHandler_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Invoke@2")]
        public virtual void Invoke(object sender, int generation)
        {
            // The Type array selects the member by signature, so the call still resolves when
            // sender is null and so carries no runtime type.
            Type[] parameterTypes = new Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(int);
            object[] targetArray = arguments;
            int targetIndex = 0;
            // An accessor passed as sender is swapped for its Target, e.g. a Cell_Accessor arrives
            // as the Cell it wraps; null and plain objects pass through unchanged.
            object unwrapped = sender;
            if ((sender != null))
            {
                object candidate = unwrapped;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    unwrapped = shadow.Target;
                }
                else
                {
                    unwrapped = candidate;
                }
            }
            targetArray[targetIndex] = unwrapped;
            // Boxes the generation number, e.g. 3, so it fits the object array and matches
            // typeof(int) above.
            arguments[1] = ((object)(generation));
            m_privateObject.Invoke("Invoke", parameterTypes, arguments);
        }

        /// <summary>
        /// Starts an asynchronous call on the wrapped delegate; the returned IAsyncResult is what
        /// EndInvoke takes to finish that call.
        /// </summary>
        [Shadowing("BeginInvoke@4")]
        public virtual IAsyncResult BeginInvoke(object sender, int generation, AsyncCallback callback, object @object)
        {
            Type[] parameterTypes = new Type[4];
            object[] arguments = new object[4];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(int);
            parameterTypes[2] = typeof(global::System.AsyncCallback);
            parameterTypes[3] = typeof(object);
            object[] senderArray = arguments;
            int senderIndex = 0;
            object unwrappedSender = sender;
            if ((sender != null))
            {
                object senderCandidate = unwrappedSender;
                BaseShadow senderShadow = senderCandidate as BaseShadow;
                if ((senderCandidate is BaseShadow))
                {
                    unwrappedSender = senderShadow.Target;
                }
                else
                {
                    unwrappedSender = senderCandidate;
                }
            }
            senderArray[senderIndex] = unwrappedSender;
            arguments[1] = ((object)(generation));
            // The callback is placed as given, without unwrapping; an accessor class cannot stand
            // in for an AsyncCallback delegate.
            arguments[2] = callback;
            object[] stateArray = arguments;
            int stateIndex = 3;
            // The state object gets the same unwrapping as sender, so an accessor given as state
            // is stored as the object it wraps.
            object unwrappedState = @object;
            if ((@object != null))
            {
                object stateCandidate = unwrappedState;
                BaseShadow stateShadow = stateCandidate as BaseShadow;
                if ((stateCandidate is BaseShadow))
                {
                    unwrappedState = stateShadow.Target;
                }
                else
                {
                    unwrappedState = stateCandidate;
                }
            }
            stateArray[stateIndex] = unwrappedState;
            return ((IAsyncResult)(m_privateObject.Invoke("BeginInvoke", parameterTypes, arguments)));
        }

        [Shadowing("EndInvoke@1")]
        public virtual void EndInvoke(IAsyncResult result)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(global::System.IAsyncResult);
            arguments[0] = result;
            // Blocks until the call begun by BeginInvoke and identified by result has finished.
            m_privateObject.Invoke("EndInvoke", parameterTypes, arguments);
        }}
}
