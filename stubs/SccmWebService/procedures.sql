-- Stand-in for the suite's SCCM web service, written for this project: the stored procedures the
-- programs call through ExecuteStoredPocedure. Each body runs with the call's parameters bound by
-- name (@Name); the last row a body selects gives the values of its output parameters.

-- PROCEDURE sp_SetDefaultGrouping
UPDATE GroupingItem SET IsDefault = 0 WHERE UserName = @UserName;
UPDATE GroupingItem SET IsDefault = @Enable WHERE ID = @ID AND UserName = @UserName;

-- PROCEDURE sp_SetDefaultFiltering
UPDATE FilteringItem SET IsDefault = 0 WHERE UserName = @UserName;
UPDATE FilteringItem SET IsDefault = @Enable WHERE ID = @ID AND UserName = @UserName;

-- PROCEDURE sp_InsertFilteringItem
UPDATE FilteringItem SET Filtering = @Filtering WHERE UserName = @UserName AND Name = @Name;
INSERT INTO FilteringItem (Name, Filtering, UserName) SELECT @Name, @Filtering, @UserName WHERE changes() = 0;
SELECT ID FROM FilteringItem WHERE UserName = @UserName AND Name = @Name;

-- PROCEDURE sp_InsertGroupingItem
UPDATE GroupingItem SET Grouping = @Grouping WHERE UserName = @UserName AND Name = @Name;
INSERT INTO GroupingItem (Name, Grouping, UserName) SELECT @Name, @Grouping, @UserName WHERE changes() = 0;
SELECT ID FROM GroupingItem WHERE UserName = @UserName AND Name = @Name;

-- PROCEDURE sp_DeleteGroupingItem
DELETE FROM GroupingItem WHERE ID = @ID;

-- PROCEDURE sp_DeleteFilteringItem
DELETE FROM FilteringItem WHERE ID = @ID;

-- PROCEDURE sp_DeleteComputerList
DELETE FROM ComputerListItem WHERE ListID = @ID;
DELETE FROM ComputerList WHERE ID = @ID;

-- PROCEDURE sp_DeleteApplicationVariableInstance
DELETE FROM ApplicationVariables WHERE Component = @Component AND lower(InstanceID) = lower(@InstanceID) AND IsGlobal = @IsGlobal;
