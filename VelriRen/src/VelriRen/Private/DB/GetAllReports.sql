SELECT 0 AS ReportType, r.[Date], r.Caption, u.Name AS UserName, g.Name AS GroupName, u.UserId, g.GroupId, r.ReportId, r.Module
FROM (Reports AS r INNER JOIN Users AS u ON r.UserId = u.UserId) INNER JOIN Groups AS g ON u.GroupId = g.GroupId
UNION ALL
SELECT 1 AS ReportType, l.[Date], l.Caption, u.Name AS UserName, g.Name AS GroupName, u.UserId, g.GroupId, l.ReportId, l.Module
FROM (LegacyReports AS l INNER JOIN Users AS u ON l.UserId = u.UserId) INNER JOIN Groups AS g ON u.GroupId = g.GroupId
ORDER BY [Date] DESC
