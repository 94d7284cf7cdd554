using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;

namespace Panda.AI
{
    /// <summary>
    /// The behaviour trees by name, each read once from ai/NAME.json in the data folder. A node is
    /// the name of its class in Panda.AI; a node with a number parameter is {"HasBuff": 3001}; a
    /// composite is {"Sequence": [children]} or {"Selector": [children]}.
    /// </summary>
    public class NodeScriptManager
    {
        public static NodeScriptManager Instance = new NodeScriptManager();

        private readonly Dictionary<string, BehaviorNode> trees = new Dictionary<string, BehaviorNode>();

        public BehaviorNode GetTree(string Name)
        {
            BehaviorNode Tree;
            if (!trees.TryGetValue(Name, out Tree))
            {
                string FilePath = Path.Combine(Application.streamingAssetsPath, "ai", Name + ".json");
                Tree = Build(JsonMapper.ToObject(File.ReadAllText(FilePath)));
                trees[Name] = Tree;
            }
            return Tree;
        }

        public void Clear()
        {
            trees.Clear();
        }

        private static BehaviorNode Build(JsonData Node)
        {
            if (Node.IsString)
            {
                return (BehaviorNode)Activator.CreateInstance(NodeType((string)Node));
            }
            foreach (string Key in Node.Keys)
            {
                JsonData Value = Node[Key];
                if (!Value.IsArray)
                {
                    return (BehaviorNode)Activator.CreateInstance(NodeType(Key), (int)Value);
                }
                List<BehaviorNode> Children = new List<BehaviorNode>();
                for (int i = 0; i < Value.Count; ++i)
                {
                    Children.Add(Build(Value[i]));
                }
                return (BehaviorNode)Activator.CreateInstance(NodeType(Key), Children);
            }
            return null;
        }

        private static Type NodeType(string Name)
        {
            return typeof(BehaviorNode).Assembly.GetType("Panda.AI." + Name, true);
        }
    }
}
