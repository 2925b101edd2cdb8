using System.Collections.Generic;

/// <summary>
/// Keeps the game's entities and gives each its Id: 1 for the first one added, then 2, 3 and on.
/// </summary>
public class EntityManager {

	#region Properties

	private readonly List<Entity> entities = new List<Entity>();
	#endregion

	#region Methods

	public EntityManager(Game game) {

	}

	public void AddEntity(Entity entity) {
		entities.Add(entity);
		entity.Id = entities.Count;
	}

	#endregion

}
