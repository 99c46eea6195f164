using System;

public class StandardScenario : ScenarioBase {
	public StandardScenario( GameController controller_, City city, BaseCityMenu buildingTile = null ) : base( controller_, city, buildingTile ) {
		maxLevel = 3;
		playerEffect = 31;
		text( Localizer.po( "Improvement" ), String.Format( Localizer.po( "Each house in this city grows\nbigger up to level {0}." ), maxLevel ) );
		tinyBuildingIcon = Localizer.po( "Icons/Building/small_improvements" );
		bigBuildingIcon = Localizer.po( "Icons/Building/big_improvements" );
		leftBuildingIcon = Localizer.po( "" );
		columnWidth = 14;
		buildingOffset = -30;
		buildingSpeed = 250;
		initAnimation();

		level = 3;
		for ( var i = 0; i < 3; i++ ) {
			addBuilding( new[] { resolvePath( Localizer.po( "Improvement/land-1" ) ), resolvePath( Localizer.po( "Improvement/T1" ) ), resolvePath( Localizer.po( "Improvement/T2" ) ), resolvePath( Localizer.po( "Improvement/T3" ) ), resolvePath( Localizer.po( "Improvement/L1" ) ), resolvePath( Localizer.po( "Improvement/L2" ) ) } );
		}
	}

	protected override void AddStandardEntries() {
		addBuildingManually( new[] { Localizer.po( "White" ), bigBuildingIcon, bigBuildingIcon } );
		addBuildingManually( new[] { Localizer.po( "Patterns/3" ), Localizer.po( "Patterns/4" ), bigBuildingIcon } );
		addBuildingManually( new[] { Localizer.po( "" ), Localizer.po( "Improvement/land-1" ), Localizer.po( "Improvement/land-2" ) } );
		addBuildingManually( new[] { Localizer.po( "" ), Localizer.po( "Improvement/land-3" ), Localizer.po( "Green" ) } );
		addBuildingManually( new[] { Localizer.po( "Improvement/landmark-1" ), Localizer.po( "Improvement/landmark-2" ), Localizer.po( "" ) } );
	}
}
