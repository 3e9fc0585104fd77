/*
 * Stores values in a tree addressed by separator-delimited paths such as "a/b/c", where each
 * segment names one child node below an unnamed root. Adding a path creates any missing
 * intermediate nodes, then either attaches a new leaf or overwrites the value of an existing node
 * with that name. Lookups walk the same segments from the root and return null when one is
 * missing. Parent links let a node rebuild its path and let removal detach it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalmeTro.ViewR.Utils
{
    public class TreeStructureItem<T>
    {
        public string Name { get; set; }
        public TreeStructureItem<T> Parent { get; set; }
        public T Element { get; set; }
        public string Path { get { return BuildPath(); } }

        private string BuildPath()
        {
            LinkedList<string> list = new LinkedList<string>();
            TreeStructureItem<T> item = this;
            // The walk stops at the root, which has no parent, so the root's name is left out: a
            // node c under a/b yields "a/b/c", and the root yields an empty string. The separator
            // here is always "/", whatever the tree's PathSeperator is.
            while(item.Parent!=null)
            {
                list.AddFirst(item.Name);
                item = item.Parent;
            }
            
            return String.Join("/",list);
        }
        public LinkedList<TreeStructureItem<T>> Children { get; set; } = new LinkedList<TreeStructureItem<T>>();
        
    }

    public class TreeStructure<T>
    {
        public TreeStructureItem<T> RootItem { get; set; } = new TreeStructureItem<T>();
        public char PathSeperator { get; set; } = '/';

        public void AddElementToTree(string path, T item)
        {
            // Splitting on the separator turns "a/b/c" into the leaf name c and the segments [a,
            // b, c].
            TreeStructureItem<T> elementToAdd = new TreeStructureItem<T>() { Name = path.Split(PathSeperator).LastOrDefault(),Element=item};
            AddItemToTreeRecursive(elementToAdd, path.Split(PathSeperator), 0, RootItem);
        }

        public void RemoveElementFromTree(string path)
        {
            TreeStructureItem<T> itemToRemove = RetrieveItemFromTreeRecursive(path.Split(PathSeperator), 0, RootItem);
            if(itemToRemove!=null)
            {
                // The node is detached together with its whole subtree.
                itemToRemove.Parent.Children.Remove(itemToRemove);
                itemToRemove.Parent = null;
            }
        }

        public TreeStructureItem<T> RetrieveElement(string path)
        {
            TreeStructureItem<T> foundItem = RetrieveItemFromTreeRecursive(path.Split(PathSeperator), 0, RootItem);
            return foundItem!=null ? foundItem : null;
        }

        public TreeStructureItem<T>[] RetrieveElements(string path)
        {
            TreeStructureItem<T> foundItem = RetrieveItemFromTreeRecursive(path.Split(PathSeperator), 0, RootItem);
            List<TreeStructureItem<T>> items = new List<TreeStructureItem<T>>();
            if (foundItem != null)
            {
                // Only direct children are returned, and an unknown path gives an empty array.
                foreach (TreeStructureItem<T> child in foundItem.Children) items.Add(child);
            }

            return items.ToArray();
        }

        private void AddItemToTreeRecursive(TreeStructureItem<T> elementToAdd, string[] path, int pathOffset, TreeStructureItem<T> currentBranchElement)
        {
            // Every segment but the last is a branch: for [a, b, c], offsets 0 and 1 find or
            // create a and b, then offset 2 places c.
            if (pathOffset < path.Length-1)
            {
                TreeStructureItem<T> foundItem = null;
                foreach (TreeStructureItem<T> element in currentBranchElement.Children)
                {
                    // Names are compared exactly and case-sensitively, and the first child with a
                    // matching name is used.
                    if(element.Name.Equals(path[pathOffset]))
                    {
                        foundItem = element;
                        break;
                    }
                }

                if(foundItem==null)
                {
                    foundItem = new TreeStructureItem<T>() { Name=path[pathOffset]};
                    currentBranchElement.Children.AddLast(foundItem);
                    foundItem.Parent = currentBranchElement;
                }

                AddItemToTreeRecursive(elementToAdd, path, ++pathOffset, foundItem);
            } else {
                TreeStructureItem<T> tmpItem = currentBranchElement.Children.Where(obj => obj.Name == elementToAdd.Name).FirstOrDefault();

                if (tmpItem == null)
                {
                    currentBranchElement.Children.AddLast(elementToAdd);
                    elementToAdd.Parent = currentBranchElement;
                } else
                {
                    // An existing node keeps its children and only takes the new value, so
                    // re-adding a branch path such as a/b stores a value on that branch.
                    tmpItem.Element = elementToAdd.Element;
                }
            }
        }

        private TreeStructureItem<T> RetrieveItemFromTreeRecursive(string[] path, int pathOffset, TreeStructureItem<T> currentBranchElement)
        {
            // Each matched segment moves one level down; once all segments are used up, the offset
            // equals the length and the node reached is returned.
            if(pathOffset<=path.Length-1)
            {
                foreach (var element in currentBranchElement.Children)
                {
                    if (element.Name.Equals(path[pathOffset]))
                    {
                        return RetrieveItemFromTreeRecursive(path, ++pathOffset, element);
                    }
                }
            } else
            {
                if (currentBranchElement.Name.Equals(path.Last())) return currentBranchElement;
            }
            return null;
        }



    }
}
