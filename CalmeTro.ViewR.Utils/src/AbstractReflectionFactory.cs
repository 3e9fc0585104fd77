/*
 * Finds every concrete builder for one input/output type pair by scanning the loaded assemblies,
 * creates one instance of each, and passes each Create or TryCreate call to the first builder
 * whose CanCreate accepts the input. The builder list is static, so every subclass with the same
 * type arguments shares one list.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Utils
{
    public abstract class AbstractReflectionFactory<TIn, TOut> : IAbstractReflectionFactory<TIn, TOut> {
        private static List<IFactoryProductBuilder<TIn, TOut>> m_productBuilders = new List<IFactoryProductBuilder<TIn, TOut>>(); 
        public int AvailableBuilders { get { return m_productBuilders.Count; } }

        public AbstractReflectionFactory() {
            // The scan is skipped once any builder is registered; if none were found, each new
            // instance scans again.
            if(m_productBuilders.Count>0) return;

            foreach (Type factoryClass in AppDomain.CurrentDomain.GetAllClassesOfGenericInterface(typeof(IFactoryProductBuilder<,>),typeof(IFactoryProductBuilder<TIn,TOut>), true)) {
                if(factoryClass!=null) m_productBuilders.Add((IFactoryProductBuilder<TIn, TOut>)Activator.CreateInstance(factoryClass));
            }
        }

        public virtual TOut Create(TIn input) {
            foreach (IFactoryProductBuilder<TIn, TOut> productBuilder in m_productBuilders) {
                if (productBuilder.CanCreate(input)) return productBuilder.Create(input);
            }
            // Reached only when no builder accepts the input; TryCreate returns false in this case
            // instead.
            throw  new NotSupportedException();
        }

        public bool TryCreate(TIn input, out TOut output) {
            output = default(TOut);
            foreach (IFactoryProductBuilder<TIn,TOut> productBuilder in m_productBuilders) {
                if (productBuilder.CanCreate(input)) {
                    output = productBuilder.Create(input);
                    return true;
                }
            }
            return false;
        }


    }
    
}
