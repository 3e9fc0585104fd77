/*
 * Indexes node view models so they can be found by ID, by name or by a slash-separated name path.
 * Add and Remove edit the backing list and mark the lookups stale; the next Locate call rebuilds
 * both lookups from the list, so repeated queries between hierarchy changes reuse them. Each added
 * view model's Disposing event is hooked so it is removed as soon as it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Transformation;

namespace CalmeTro.ViewR.ViewModel
{
    public class NodeViewModelLocator : INodeViewModelLocator
    {
        private readonly List<INodeViewModel> m_NodeViewModels = new List<INodeViewModel>();

        #region LookUpData

        /// <summary>
        /// Starts true so the first query builds the lookups even if nothing was added.
        /// </summary>
        private bool m_NeedsRebuild = true;

        private ILookup<string, INodeViewModel> m_IdLookup;
        private ILookup<string, INodeViewModel> m_NameLookup;

        #endregion

        #region Add & Remove

        public void Add(INodeViewModel nodeViewModel)
        {
            m_NodeViewModels.Add(nodeViewModel);
            // Adding the same instance twice lists it twice and subscribes the handler twice.
            nodeViewModel.Disposing += RemoveOnDispose;
            m_NeedsRebuild = true;
        }

        public void Remove(INodeViewModel nodeViewModel)
        {
            if (m_NodeViewModels.Contains(nodeViewModel))
            {
                m_NodeViewModels.Remove(nodeViewModel);
                nodeViewModel.Disposing -= RemoveOnDispose;
                m_NeedsRebuild = true;
            }
        }

        public bool Contains(INodeViewModel nodeViewModel)
        {
            return m_NodeViewModels.Contains(nodeViewModel);
        }

        #endregion

        #region Locating Specific NodeViewModels

        public INodeViewModel LocateById( string id )
        {
            if ( m_NeedsRebuild )
                RebuildLookUps();

            // ILookup returns an empty sequence for an unknown key, so a missing ID gives null
            // rather than an exception.
            return m_IdLookup[ id ].FirstOrDefault();
        }

        public INodeViewModel LocateByPath( string path )
        {
            if ( m_NeedsRebuild )
                RebuildLookUps();

            try
            {
                // Example: "Root/Arm/Hand" takes the first registered view model named Root, then
                // its child named Arm, then that child's child named Hand; a missing step throws
                // and is rethrown with the path in its message, while a single unmatched segment
                // returns null.
                var pathSegments = path.Split( '/' );

                //Find the root node
                var current = m_NameLookup[ pathSegments[ 0 ] ].FirstOrDefault();

                //traverse down the structure from there
                for ( int i = 1; i < pathSegments.Length; i++ )
                {
                    //Get all children as ITransformable
                    var nodes = current?.Transform.Children;

                    //Take that one child that has the name of the next segment in the path
                    var node = nodes?.FirstOrDefault( x => ( x as INodeViewModel )?.Name == pathSegments[ i ] );

                    //and try to cast it to a INodeViewModel which should work
                    current = node as INodeViewModel ?? throw new Exception();
                }

                return current;
            } 
            catch ( Exception )
            {
                throw new Exception( "Failed to locate path: " + path );
            }
            
        }

        public IEnumerable<CalmeTro.ViewR.ViewModel.INodeViewModel> LocateByName( string name )
        {
            if ( m_NeedsRebuild )
                RebuildLookUps();

            // Returns an empty sequence, not null, when no view model has that name.
            return m_NameLookup[ name ];
        }
        
        #endregion

        private void RebuildLookUps()
        {
            // ToLookup keeps duplicate keys in list order, so when several view models share an
            // ID, LocateById returns the first one added.
            m_IdLookup = m_NodeViewModels.ToLookup( x => x.ID );
            m_NameLookup = m_NodeViewModels.ToLookup( x => x.Name );
            m_NeedsRebuild = false;
        }

        private void RemoveOnDispose(object sender, EventArgs e)
        {
            var vm = sender as INodeViewModel;
            
            if ( vm != null)
            {
                Remove( vm );
            }
        }
    }
}
